/*
 * Holds one help-desk ticket as read-only values fixed at construction, with no setters. The
 * constructor copies the IDs and dates it is given. It also resolves the display names for
 * category, priority, impact and source with one DataQuery.GetField call each. The names are
 * therefore looked up once and not refreshed later.
 */
using System;

namespace IgnitionDesk.Data
{
	public class Ticket
	{
		int _TicketID;
		int m_CustomerID;
		string m_Incident;
		int m_TrackerID;
		DateTime m_TrackerDate;
		int m_CategoryID;
		string m_CategoryName;
		int m_PriorityID;
		string m_PriorityName;
		int m_ImpactID;
		string m_ImpactName;
		int m_SourceID;
		string m_SourceName;
		DateTime m_TargetDate;
   
		public int ID
		{
			get
			{
				return _TicketID;
			}
		}
		public int CustomerID
		{
			get
			{
				return m_CustomerID;
			}
		}
		public string Incident
		{
			get
			{
				return m_Incident;
			}
		}
		public int CategoryID
		{
			get
			{
				return m_CategoryID;
			}
		}
		public string CategoryName
		{
			get
			{
				return m_CategoryName;
			}
		}
		public int PriorityID
		{
			get
			{
				return m_PriorityID;
			}
		}
		public string PriorityName
		{
			get
			{
				return m_PriorityName;
			}
		}
		public int ImpactID
		{
			get
			{
				return m_ImpactID;
			}
		}
		public string ImpactName
		{
			get
			{
				return m_ImpactName;
			}
		}
		public int SourceID
		{
			get
			{
				return m_SourceID;
			}
		}
		public string SourceName
		{
			get
			{
				return m_SourceName;
			}
		}
		public DateTime TargetDate
		{
			get
			{
				return m_TargetDate;
			}
		}
		public int TrackerID
		{
			get
			{
				return m_TrackerID;
			}
		}
		public DateTime TrackerDate
		{
			get
			{
				return m_TrackerDate;
			}
		}

		/// <summary>
		/// Arguments come in the order TicketCollection.GetTicket passes them: target date, then
		/// tracker date, then tracker ID, which differs from the field order above.
		/// </summary>
		public Ticket(int _ID, int _CustomerID, string _Incident
			, int _CategoryID, int _PriorityID, int _ImpactID, int _SourceID
			, DateTime _TargetDate, DateTime _TrackerDate, int _TrackerID)
		{
			_TicketID = _ID;
			m_CustomerID = _CustomerID;
			m_Incident = _Incident;
			m_CategoryID = _CategoryID;
			// The filter text is built from the ID, so category 3 gives CategoryID='3'; an ID of
			// 0, which GetTicket passes for a NULL column, is looked up the same way.
			m_CategoryName = (string)DataQuery.GetField("Categories", "CategoryName", "CategoryID='" + _CategoryID + "'");
			m_PriorityID = _PriorityID;
			m_PriorityName = (string)DataQuery.GetField("Priorities", "PriorityName", "PriorityID='" + _PriorityID + "'");
			m_ImpactID = _ImpactID;
			m_ImpactName = (string)DataQuery.GetField("Impacts", "ImpactName", "ImpactID='" + _ImpactID + "'");
			m_SourceID = _SourceID;
			m_SourceName = (string)DataQuery.GetField("Sources", "SourceName", "SourceID='" + _SourceID + "'");
			m_TargetDate = _TargetDate;
            m_TrackerDate = _TrackerDate;
            m_TrackerID = _TrackerID;
		}
	}
}
