namespace ClassLibrary
{
    class EmptyHelper
    {
    }
}
