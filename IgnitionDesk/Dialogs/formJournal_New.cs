namespace IgnitionDesk.Dialogs
{
    /// <summary>
    /// Asks the title of a new journal. The ticket window writes the journal row with Title when
    /// the dialog ends with OK.
    /// </summary>
    public class formJournal_New : formDialog_New_Division
    {
        public formJournal_New()
        {
            Text = "New Journal";
            Label1.Text = "Enter a title for this new journal:";
        }

        public string Title
        {
            get { return DivisionName; }
        }
    }
}
