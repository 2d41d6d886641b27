namespace IgnitionDesk
{
    /// <summary>
    /// Connection string for every database call in the categories dialog. Set it before the dialog
    /// loads.
    /// </summary>
    class Variables
    {
        public static string IgnitionDeskDB = "";
    }
}
