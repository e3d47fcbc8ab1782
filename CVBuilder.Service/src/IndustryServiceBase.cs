/*
 * Covers the IIndustryService members over one industry repository. Reads pass through unchanged.
 * Writes either build a new Industry from five values or reload the stored one by IndustryId
 * first. Each service instance owns its repository.
 */
namespace CVBuilder.Service
{
	using System.Collections.Generic;
	using CVBuilder.DataAccess;
	using CVBuilder.Entities;
	public abstract partial class IndustryServiceBase:IIndustryService 
    {
        /// <summary>
        /// Protected and writable, so a derived class can point the service at another
        /// IIndustryRepository.
        /// </summary>
        protected CVBuilder.DataAccess.IIndustryRepository industryRepository = new CVBuilder.DataAccess.IndustryRepository();
        #region IIndustryService Members
        public virtual List<CVBuilder.Entities.Industry> GetAll() 
        {
            return industryRepository.GetAll();
        }
        public virtual CVBuilder.Entities.Industry GetById(int industryId)
        {
            return industryRepository.GetById(industryId);
        }
        public virtual List<CVBuilder.Entities.Industry>Find(string conditionString)
        {
            return industryRepository.Find(conditionString);
        }
        public virtual void Insert(CVBuilder.Entities.Industry industry)
        {
			// Only IndustryId, both name properties and the two timestamps are copied into the new
			// entity.
			CVBuilder.Entities.Industry tmpLoc = new CVBuilder.Entities.Industry();
            tmpLoc.IndustryId =  industry.IndustryId;
            tmpLoc.arIndustryName =  industry.arIndustryName;
            tmpLoc.Created =  industry.Created;
            tmpLoc.enIndustryName =  industry.enIndustryName;
            tmpLoc.LastUpdated =  industry.LastUpdated;
            industryRepository.Insert(tmpLoc);
        }
        public virtual void Update(CVBuilder.Entities.Industry industry)
        {
			// The stored industry must exist for IndustryId, since a null result makes the first
			// assignment throw. Every listed field, Created included, takes the argument's value.
			CVBuilder.Entities.Industry tmpLoc = industryRepository.GetById(industry.IndustryId);
            tmpLoc.IndustryId  = industry.IndustryId;
            tmpLoc.arIndustryName  = industry.arIndustryName;
            tmpLoc.Created  = industry.Created;
            tmpLoc.enIndustryName  = industry.enIndustryName;
            tmpLoc.LastUpdated  = industry.LastUpdated;
            industryRepository.Update(tmpLoc);
        }
        public virtual void Delete(CVBuilder.Entities.Industry industry)
        {
			// The argument is used only for its key, and the loaded instance is deleted.
			CVBuilder.Entities.Industry tmpLoc = industryRepository.GetById(industry.IndustryId);
            industryRepository.Delete(tmpLoc);
        }
        public virtual void CommitChanges()
        {
            industryRepository.CommitChanges();

        }
        #endregion
    }
} // end of root namespace
