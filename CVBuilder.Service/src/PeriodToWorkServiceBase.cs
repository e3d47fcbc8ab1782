/*
 * Offers the IPeriodToWorkService members over one repository keyed by PeriodToWorkId. Reads are
 * forwarded unchanged. Insert copies five properties into a new entity. Update and Delete work on
 * the entity reloaded by that key rather than on the caller's object. The repository field,
 * created per service instance, is the only state.
 */
namespace CVBuilder.Service
{
	using System.Collections.Generic;
	using CVBuilder.DataAccess;
	using CVBuilder.Entities;
	public abstract partial class PeriodToWorkServiceBase:IPeriodToWorkService 
    {
        /// <summary>
        /// A derived class may replace this protected repository before the members run.
        /// </summary>
        protected CVBuilder.DataAccess.IPeriodToWorkRepository periodToWorkRepository = new CVBuilder.DataAccess.PeriodToWorkRepository();
        #region IPeriodToWorkService Members
        public virtual List<CVBuilder.Entities.PeriodToWork> GetAll() 
        {
            return periodToWorkRepository.GetAll();
        }
        public virtual CVBuilder.Entities.PeriodToWork GetById(int periodToWorkId)
        {
            return periodToWorkRepository.GetById(periodToWorkId);
        }
        public virtual List<CVBuilder.Entities.PeriodToWork>Find(string conditionString)
        {
            return periodToWorkRepository.Find(conditionString);
        }
        public virtual void Insert(CVBuilder.Entities.PeriodToWork periodToWork)
        {
			// The new PeriodToWork holds the id, both name properties and the two timestamps;
			// nothing else is carried from the argument.
			CVBuilder.Entities.PeriodToWork tmpLoc = new CVBuilder.Entities.PeriodToWork();
            tmpLoc.PeriodToWorkId =  periodToWork.PeriodToWorkId;
            tmpLoc.arPeriodToWorkName =  periodToWork.arPeriodToWorkName;
            tmpLoc.Created =  periodToWork.Created;
            tmpLoc.enPeriodToWorkName =  periodToWork.enPeriodToWorkName;
            tmpLoc.LastUpdated =  periodToWork.LastUpdated;
            periodToWorkRepository.Insert(tmpLoc);
        }
        public virtual void Update(CVBuilder.Entities.PeriodToWork periodToWork)
        {
			// The stored entity must exist for PeriodToWorkId, or the first assignment throws on
			// null. All five properties are overwritten, so a missing Created on the argument
			// replaces the stored one.
			CVBuilder.Entities.PeriodToWork tmpLoc = periodToWorkRepository.GetById(periodToWork.PeriodToWorkId);
            tmpLoc.PeriodToWorkId  = periodToWork.PeriodToWorkId;
            tmpLoc.arPeriodToWorkName  = periodToWork.arPeriodToWorkName;
            tmpLoc.Created  = periodToWork.Created;
            tmpLoc.enPeriodToWorkName  = periodToWork.enPeriodToWorkName;
            tmpLoc.LastUpdated  = periodToWork.LastUpdated;
            periodToWorkRepository.Update(tmpLoc);
        }
        public virtual void Delete(CVBuilder.Entities.PeriodToWork periodToWork)
        {
			// Only PeriodToWorkId is taken from the argument before the loaded instance is
			// deleted.
			CVBuilder.Entities.PeriodToWork tmpLoc = periodToWorkRepository.GetById(periodToWork.PeriodToWorkId);
            periodToWorkRepository.Delete(tmpLoc);
        }
        public virtual void CommitChanges()
        {
            periodToWorkRepository.CommitChanges();

        }
        #endregion
    }
} // end of root namespace
