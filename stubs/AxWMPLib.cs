// Stand-in for Windows Media Player's ActiveX control (AxWMPLib), which can't be had here.
// It plays no sound: play() takes URL as the file it plays, shows that file's name on the
// control and raises PlayStateChange with the playing state.
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public class AxWindowsMediaPlayer : Label, ISupportInitialize
    {
        public const int Playing = 3;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new PlayerControls(this);
        }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public string URL { get; set; }

        public AxHost.State OcxState { get; set; }

        public PlayerControls Ctlcontrols { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }

        public class PlayerControls
        {
            private AxWindowsMediaPlayer player;

            public PlayerControls(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play()
            {
                player.Text = Path.GetFileName(player.URL);
                if (player.PlayStateChange != null)
                {
                    player.PlayStateChange(player, new _WMPOCXEvents_PlayStateChangeEvent(Playing));
                }
            }
        }
    }
}
