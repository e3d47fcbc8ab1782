/*
 * Wraps a SiteReferenceService built in the constructor and forwards every read, write and commit
 * call to it, returning its results unchanged.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.Service;

namespace SiteReferenceReference
{
	public class SiteReferenceServiceClient
	{
		/// <summary>
		/// Set only by the constructor; every method below depends on it.
		/// </summary>
		protected ISiteReferenceService siteReferenceService;

		public SiteReferenceServiceClient()
		{
			siteReferenceService = new SiteReferenceService();
		}

		#region ISiteReferenceService Members

		public List<SiteReference> GetAll()
		{
			return siteReferenceService.GetAll();
		}

		public SiteReference GetById(int siteReferenceId)
		{
			return siteReferenceService.GetById(siteReferenceId);
		}

		public List<SiteReference> Find(string conditionString)
		{
			// The condition text is passed on as is, so its form is decided by the service.
			return siteReferenceService.Find(conditionString);
		}

		public void Insert(SiteReference siteReference)
		{
			siteReferenceService.Insert(siteReference);
		}

		public void Update(SiteReference siteReference)
		{
			siteReferenceService.Update(siteReference);
		}

		public void Delete(SiteReference siteReference)
		{
			siteReferenceService.Delete(siteReference);
		}

		/// <summary>
		/// Forwarded on its own, so callers choose when to call it after Insert, Update or Delete.
		/// </summary>
		public void CommitChanges()
		{
			siteReferenceService.CommitChanges();
		}

		#endregion
	
	}

}
