/*
 * Gives access to sub-industries by forwarding most calls to a SubIndustryService built in the
 * constructor. GetById is the exception: it reads the row itself through the shared database
 * helper CVBuilder.UI.Program.DB, so that helper must be set up before the lookup runs. The lookup
 * returns null instead of throwing when the row is missing or its id columns can't be parsed.
 */
using System;
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;
using System.Data;

namespace SubIndustryReference
{
	public  class SubIndustryServiceClient
	{
		protected ISubIndustryService subIndustryService;
		public SubIndustryServiceClient()
		{
			subIndustryService = new SubIndustryService();
		}

		#region ISubIndustryService Members

		public List<SubIndustry> GetAll()
		{
			return subIndustryService.GetAll();
		}

		public SubIndustry GetById(int subIndustryId)
		{
            try
            {
                DataTable dataTable = CVBuilder.UI.Program.DB.SelectQuery(   "SELECT * FROM SubIndustry WHERE SubIndustryId = " + subIndustryId);

                SubIndustry subIndustryFilter = new SubIndustry();

                // Only the first row is read. An empty result makes Rows[0] throw, and the outer
                // catch turns that into null.
                subIndustryFilter.SubIndustryId = int.Parse(dataTable.Rows[0]["SubIndustryId"].ToString());
                subIndustryFilter.IndustryId = int.Parse(dataTable.Rows[0]["IndustryId"].ToString());
                subIndustryFilter.arSubIndustryName = dataTable.Rows[0]["arSubIndustryName"].ToString();
                subIndustryFilter.enSubIndustryName = dataTable.Rows[0]["enSubIndustryName"].ToString();
                // These columns are optional. A bad or empty value is ignored and the property
                // keeps its prior value, while the rest of the object is still returned.
                try { subIndustryFilter.Created = DateTime.Parse(dataTable.Rows[0]["Created"].ToString()); }
                catch { }
                try { subIndustryFilter.LastUpdated = DateTime.Parse(dataTable.Rows[0]["LastUpdated"].ToString()); }
                catch { }
                try { subIndustryFilter.NoOFJobs = int.Parse(dataTable.Rows[0]["NoOFJobs"].ToString()); }
                catch { }

                

                return subIndustryFilter;
            }
            catch
            {
                return null;
            }
		}

		public List<SubIndustry> Find(string conditionString)
		{
			return subIndustryService.Find(conditionString);
		}

		public void Insert(SubIndustry subIndustry)
		{
			subIndustryService.Insert(subIndustry);
		}

		public void Update(SubIndustry subIndustry)
		{
			subIndustryService.Update(subIndustry);
		}

		public void Delete(SubIndustry subIndustry)
		{
			subIndustryService.Delete(subIndustry);
		}

		public List<SubIndustry> GetByIndustry(int industryId)
		{
			return subIndustryService.GetByIndustry(industryId);
		}

		public void CommitChanges()
		{
			subIndustryService.CommitChanges();
		}

		#endregion
	}
}
