/*
 * Creates the rows tests start from. Each call inserts fresh lookup rows instead of reusing any,
 * so every returned ID is new.
 */
using System;

namespace IgnitionDesk.Tests
{
    /// <summary>Rows the tests start from, written with parameters.</summary>
    internal static class Seed
    {
        /// <summary>
        /// For last 'Recent' the customer is 'Ann Recent' with domain user 'CORP\\recent', in a new
        /// Finance division, Payroll section and North building.
        /// </summary>
        public static int Customer(string last)
        {
            int division = Db.Insert("INSERT INTO Divisions (DivisionName) VALUES ('Finance')");
            int section = Db.Insert("INSERT INTO Sections (SectionName, DivisionID) VALUES ('Payroll', @D)", "@D", division);
            int building = Db.Insert("INSERT INTO Buildings (BuildingName) VALUES ('North')");
            return Db.Insert("INSERT INTO Customers (LastName, FirstName, FullName, DomainUsername, Email, Phone, DivisionID, SectionID, Building)"
                + " VALUES (@L, 'Ann', @F, @U, 'ann@example.org', '555-0100', @D, @S, @B)",
                "@L", last, "@F", "Ann " + last, "@U", "CORP\\" + last.ToLower(), "@D", division, "@S", section, "@B", building);
        }

        /// <summary>
        /// The table name is made plural with an 's': Lookup("Impact", "Single user") inserts into
        /// Impacts (ImpactName).
        /// </summary>
        public static int Lookup(string table, string name)
        {
            return Db.Insert("INSERT INTO " + table + "s (" + table + "Name) VALUES (@N)", "@N", name);
        }

        /// <summary>A ticket; with a number, the ticket takes that number.</summary>
        public static int Ticket(int customerID, string incident, int? number = null)
        {
            int category = Db.Insert("INSERT INTO Categories (CategoryName, Selectable) VALUES ('Printers', 1)");
            // Without a number, the TicketID column and @N are left out of the SQL, but @N is
            // still added as DBNull. The target date is one day ahead, and the tracker is the
            // settings' user.
            return Db.Insert("INSERT INTO Tickets (" + (number.HasValue ? "TicketID, " : "") + "CustomerID, TicketIncident, Category, Priority, Impact, Source, TargetDate, TrackerID)"
                + " VALUES (" + (number.HasValue ? "@N, " : "") + "@C, @I, @Cat, @P, @Im, @S, @T, @U)",
                "@N", number, "@C", customerID, "@I", incident, "@Cat", category, "@P", Db.Insert("INSERT INTO Priorities (PriorityName, TargetDate, TargetTime) VALUES ('High', 1, 2)"),
                "@Im", Lookup("Impact", "Single user"), "@S", Lookup("Source", "Phone"), "@T", DateTime.Now.AddDays(1), "@U", Properties.Settings.Default.UserID);
        }
    }
}
