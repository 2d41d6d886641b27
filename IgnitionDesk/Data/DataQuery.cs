/*
 * Provides SQL Server access using the connection string in Variables.IgnitionDeskDB: a generic
 * single-value lookup, a configuration update, and three insert helpers for divisions, sections
 * and buildings. Every method opens its own connections, so calls need no order and share no
 * state. Each insert helper writes a row, then reads back the newest row with matching values and
 * returns its identity column.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace IgnitionDesk.Data
{
    static class DataQuery
    {
        /// <summary>
        /// Returns the Column value from the first row of "SELECT * FROM Table WHERE Query". Table
        /// and Query are pasted into the SQL text, so Query must be a complete condition such as
        /// "ConfigName = 'Theme'". Returns null both for SQL NULL and when no row matches.
        /// </summary>
        public static object GetField(string Table, string Column, string Query)
        {
            SqlConnection DatabaseConnection = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet GetFieldDS = new DataSet();
            SqlDataAdapter GetFieldDA = null;
            GetFieldDA = new SqlDataAdapter("SELECT * FROM " + Table + " WHERE " + Query,DatabaseConnection);
            // Fill opens the closed connection itself and closes it again once the data is read.
            GetFieldDA.Fill(GetFieldDS);
            foreach (DataTable GetFieldWorkTable in GetFieldDS.Tables)
            {
                foreach (DataRow GetFieldData in GetFieldWorkTable.Rows)
                {
                    // Only the first row is examined; the loops exit on that row either way.
                    if (GetFieldData[Column] is DBNull)
                        return null;
                    else
                        return GetFieldData[Column];
                }
            }
            DatabaseConnection.Close();
            return null;
        }

        /// <summary>
        /// Sets ConfigValue on every Configurations row whose ConfigName matches. If no row
        /// matches, nothing is changed and no error is raised.
        /// </summary>
        public static void WriteConfig(string configName, object configValue)
        {
            SqlConnection ConfigDatabase = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand ConfigWriteCommand = new SqlCommand("UPDATE Configurations SET ConfigValue=@CONFIG_VALUE WHERE ConfigName=@CONFIG_NAME", ConfigDatabase);
            ConfigWriteCommand.Parameters.AddWithValue("@CONFIG_NAME", configName);
            // A bare null passed to AddWithValue is not sent as SQL NULL, so DBNull.Value stands
            // in for it.
            if (configValue == null)
                ConfigWriteCommand.Parameters.AddWithValue("@CONFIG_VALUE", DBNull.Value);
            else
                ConfigWriteCommand.Parameters.AddWithValue("@CONFIG_VALUE", configValue);
            // The using block disposes the connection even if ExecuteNonQuery throws.
            using (ConfigDatabase)
            {
                ConfigDatabase.Open();
                ConfigWriteCommand.ExecuteNonQuery();
                ConfigDatabase.Close();
            }
        }

        #region new div,sec,build for sec buildings

        /// <summary>
        /// Inserts a division and returns its DivisionID, or null if the read-back finds no row.
        /// </summary>
        public static int? New_Division(string divName)
        {
            SqlConnection DatabaseConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand NewDivCommand = new SqlCommand("INSERT INTO Divisions (DivisionName) VALUES (@DIVNAME)", DatabaseConnection);
            NewDivCommand.Parameters.AddWithValue("@DIVNAME", divName);
            DatabaseConnection.Open();
            NewDivCommand.ExecuteNonQuery();
            DatabaseConnection.Close();

            SqlConnection NewDivDB = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet NewDivDB_GetData = new DataSet();
            SqlDataAdapter NewDivDB_DataAdap = null;
            // Division names can repeat, so sorting by DivisionID descending puts the highest ID
            // first. If IDs grow with each insert, that is the row just added, for example ID 7
            // rather than an older ID 3 with the same name.
            NewDivDB_DataAdap = new SqlDataAdapter("SELECT * FROM Divisions WHERE DivisionName=@DIVNAME ORDER BY DivisionID DESC", NewDivDB);
            NewDivDB_DataAdap.SelectCommand.Parameters.AddWithValue("@DIVNAME", divName);
            NewDivDB_DataAdap.Fill(NewDivDB_GetData);
            foreach (DataTable DataT in NewDivDB_GetData.Tables)
            {
                foreach (DataRow divData in DataT.Rows)
                {
                    // The cast requires DivisionID to be stored as an int column.
                    return (int)divData["DivisionID"];
                }
            }
            NewDivDB.Close();
            return null;
        }

        /// <summary>
        /// Works like New_Division, but a section is matched on both its name and divID. The same
        /// name can therefore exist under different divisions without confusion.
        /// </summary>
        public static int? New_Section(string secName, int divID)
        {
            SqlConnection DatabaseConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand NewSecCommand = new SqlCommand("INSERT INTO Sections (SectionName, DivisionID) VALUES (@SECNAME, @DIVID)", DatabaseConnection);
            NewSecCommand.Parameters.AddWithValue("@SECNAME", secName);
            NewSecCommand.Parameters.AddWithValue("@DIVID", divID);
            DatabaseConnection.Open();
            NewSecCommand.ExecuteNonQuery();
            DatabaseConnection.Close();

            SqlConnection NewSecDB = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet NewSecDB_GetData = new DataSet();
            SqlDataAdapter NewSecDB_DataAdap = null;
            NewSecDB_DataAdap = new SqlDataAdapter("SELECT * FROM Sections WHERE SectionName=@SECNAME AND DivisionID=@DIVID ORDER BY SectionID DESC", NewSecDB);
            NewSecDB_DataAdap.SelectCommand.Parameters.AddWithValue("@SECNAME", secName);
            NewSecDB_DataAdap.SelectCommand.Parameters.AddWithValue("@DIVID", divID);
            NewSecDB_DataAdap.Fill(NewSecDB_GetData);
            foreach (DataTable DataT in NewSecDB_GetData.Tables)
            {
                foreach (DataRow secData in DataT.Rows)
                {
                    // Returns the highest SectionID among the matching rows.
                    return (int)secData["SectionID"];
                }
            }
            NewSecDB.Close();
            return null;
        }

        public static int? New_Building(string buildingName)
        {
            SqlConnection DatabaseConnection = new SqlConnection(Variables.IgnitionDeskDB);
            SqlCommand NewBuildCommand = new SqlCommand("INSERT INTO Buildings (BuildingName) VALUES (@DIVNAME)", DatabaseConnection);
            NewBuildCommand.Parameters.AddWithValue("@DIVNAME", buildingName);
            DatabaseConnection.Open();
            NewBuildCommand.ExecuteNonQuery();
            DatabaseConnection.Close();

            SqlConnection NewBuildDB = new SqlConnection(Variables.IgnitionDeskDB);
            DataSet NewBuildDB_GetData = new DataSet();
            SqlDataAdapter NewBuildDB_DataAdap = null;
            NewBuildDB_DataAdap = new SqlDataAdapter("SELECT * FROM Buildings WHERE BuildingName=@DIVNAME ORDER BY BuildingID DESC", NewBuildDB);
            NewBuildDB_DataAdap.SelectCommand.Parameters.AddWithValue("@DIVNAME", buildingName);
            NewBuildDB_DataAdap.Fill(NewBuildDB_GetData);
            foreach (DataTable DataT in NewBuildDB_GetData.Tables)
            {
                foreach (DataRow buildData in DataT.Rows)
                {
                    // Returns the highest BuildingID with this name, so a duplicate name still
                    // yields the newest row.
                    return (int)buildData["BuildingID"];
                }
            }
            NewBuildDB.Close();
            return null;
        }

        #endregion

    }
}
