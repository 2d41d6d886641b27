namespace IgnitionDesk
{
    /// <summary>
    /// Connection string for every database call. The main window loads it from the registry at
    /// start-up, and the options dialog sets it when the database settings change.
    /// </summary>
    class Variables
    {
        public static string IgnitionDeskDB = "";
    }
}
