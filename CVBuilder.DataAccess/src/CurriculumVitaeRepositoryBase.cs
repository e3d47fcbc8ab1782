using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB;
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
    /// <summary>
    /// The base repository for CurriculumVitae entity which contains all the crude basic methods to
    /// manipulate CurriculumVitae data and also containes reusable methods to interact with all entities
    /// </summary>
    /// <remarks>
    /// In this class you can add anything is appropriate for all entities to have
    /// This class will eventually inherit from ICurriculumVitaeRepository, there for don't implement
    /// your new methods here, if the method is entity specific
    ///
    /// WARNING: Only experienced software developers should implement into this class
    /// Make modifications with extra care
    /// </remarks>
    public abstract class CurriculumVitaeRepositoryBase : Dawliasoft.Sculpture.DAAB.Repository.Repository<CVBuilder.Entities.CurriculumVitae>, ICurriculumVitaeRepository
	{
		/// <summary>
		/// Takes the shared TransactionManager database and connection, so work joins the common
		/// transaction.
		/// </summary>
		public CurriculumVitaeRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
		}

        /// <summary>
        /// Uses the supplied database and connection, but writes still go through
        /// TransactionManager.Transaction.
        /// </summary>
        public CurriculumVitaeRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "CVBuilder.DataAccess")
        {
        }

        /// <summary>
        /// Returns all the available CurriculumVitae
        /// </summary>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual List<CVBuilder.Entities.CurriculumVitae> GetAll(params string[] attachedProperties)
        {
            // Copies the result into a new List owned by the caller.
            return new List<CVBuilder.Entities.CurriculumVitae>(base.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// Returns the unique CurriculumVitae for the specific databse
        /// </summary>
        /// <param name="cVId"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual CVBuilder.Entities.CurriculumVitae GetById(int cVId, params string[] attachedProperties)
        {
            // The int id gives condition text with only digits and an optional minus sign.
            List<CVBuilder.Entities.CurriculumVitae> entityList = Find("CVId = " + SculptureHelpers.GetWhereValue(cVId.ToString()), attachedProperties);
            // Returns an entity only for exactly one match; zero or duplicate matches give null.
            if (entityList.Count == 1)
            {
                return entityList[0];
            }
            return null;
        }

        /// <summary>
        /// Returns all CurriculumVitae's matching the provided JobseekerId
        /// </summary>
        /// <param name="jobseekerId"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public List<CVBuilder.Entities.CurriculumVitae> GetByJobSeeker(Guid jobseekerId, params string[] attachedProperties)
        {
            // The Guid is formatted as text by ToString and then passed through GetWhereValue, as
            // the int ids are.
            return this.Find(" JobseekerId = " + SculptureHelpers.GetWhereValue(jobseekerId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Returns all CurriculumVitae's matching the provided CareerLevelId
        /// </summary>
        /// <param name="careerLevelId"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public List<CVBuilder.Entities.CurriculumVitae> GetByCareerLevel(int? careerLevelId, params string[] attachedProperties)
        {
            // The parameter is a nullable int, and its ToString text is what goes into the
            // condition. A null id therefore does not become an IS NULL test.
            return this.Find(" CareerLevelId = " + SculptureHelpers.GetWhereValue(careerLevelId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Returns all CurriculumVitae's matching the provided PeriodToWorkId
        /// </summary>
        /// <param name="periodToWorkId"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public List<CVBuilder.Entities.CurriculumVitae> GetByPeriodToWork(int? periodToWorkId, params string[] attachedProperties)
        {
            // Same nullable handling as GetByCareerLevel; the condition is built from the ToString
            // text.
            return this.Find(" PeriodToWorkId = " + SculptureHelpers.GetWhereValue(periodToWorkId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Returns all CurriculumVitae's matching the provided VisaStatusId
        /// </summary>
        /// <param name="visaStatusId"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public List<CVBuilder.Entities.CurriculumVitae> GetByVisaStatus(int? visaStatusId, params string[] attachedProperties)
        {
            // Same nullable handling; the lookup goes through this.Find, so an override of Find
            // changes it too.
            return this.Find(" VisaStatusId = " + SculptureHelpers.GetWhereValue(visaStatusId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Returns all CurriculumVitae's matching the provided YearsOfExperinceId
        /// </summary>
        /// <param name="yearsOfExperinceId"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public List<CVBuilder.Entities.CurriculumVitae> GetByYearsOfExperience(int? yearsOfExperinceId, params string[] attachedProperties)
        {
            // The column name is spelled YearsOfExperinceId, to match GetById in the
            // years-of-experience repository.
            return this.Find(" YearsOfExperinceId = " + SculptureHelpers.GetWhereValue(yearsOfExperinceId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Returns all CurriculumVitae's matching the provided EmploymentStatusId
        /// </summary>
        /// <param name="employmentStatusId"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public List<CVBuilder.Entities.CurriculumVitae> GetByEmploymentStatus(int? employmentStatusId, params string[] attachedProperties)
        {
            // Same nullable handling as the other GetBy lookups.
            return this.Find(" EmploymentStatusId = " + SculptureHelpers.GetWhereValue(employmentStatusId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Returns a collection of CurriculumVitae by Finding on conditionString
        /// The Wherestring has to contain valid sql Where conditions
        /// You can join table to the select by inserting the joined tables in the second argument
        /// </summary>
        /// <param name="conditionString"></param>
        /// <param name="attachedProperties"></param>
        /// <returns></returns>
        public virtual List<CVBuilder.Entities.CurriculumVitae> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string, which all the GetBy lookups rely on
            // through Find.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return new List<CVBuilder.Entities.CurriculumVitae>(base.FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Returns the number of CurriculumVitae that satisfy the conditionString
        /// </summary>
        /// <param name="conditionString"></param>
        /// <returns></returns>
        public virtual int FindCount(string conditionString)
        {
            // Null is handled the same way as in Find.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }

            return base.FindCountIQ(conditionString);
        }

        /// <summary>
        /// Adds a CurriculumVitae to the repository
        /// </summary>
        /// <param name="curriculumVitae"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Insert(CVBuilder.Entities.CurriculumVitae curriculumVitae, params string[] attachedProperties)
        {
            // The New state selects insert in SaveIQ, so it must be set first.
            curriculumVitae.EntityState = EntityState.New;

			// The write stays pending until CommitChanges commits the shared transaction.
			base.SaveIQ(curriculumVitae, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Adds a List of CurriculumVitae to the repository
        /// </summary>
        /// <param name="curriculumVitaeList"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Insert(List<CVBuilder.Entities.CurriculumVitae> curriculumVitaeList, params string[] attachedProperties)
        {
            // Every item is marked New before the single batch save.
            foreach (CVBuilder.Entities.CurriculumVitae item in curriculumVitaeList)
            {
                item.EntityState = EntityState.New;
            }

            base.SaveIQ(new Collection<CVBuilder.Entities.CurriculumVitae>(curriculumVitaeList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a CurriculumVitae to the repository
        /// </summary>
        /// <param name="curriculumVitae"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Update(CVBuilder.Entities.CurriculumVitae curriculumVitae, params string[] attachedProperties)
        {
            // The Changed state selects update in SaveIQ.
            curriculumVitae.EntityState = EntityState.Changed;

			base.SaveIQ(curriculumVitae, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a List of CurriculumVitae to the repository
        /// </summary>
        /// <param name="curriculumVitaeList"></param>
        /// <param name="attachedProperties"></param>
        public virtual void Update(List<CVBuilder.Entities.CurriculumVitae> curriculumVitaeList, params string[] attachedProperties)
        {
            // Every item is marked Changed before the batch save.
            foreach (CVBuilder.Entities.CurriculumVitae item in curriculumVitaeList)
            {
                item.EntityState = EntityState.Changed;
            }

            base.SaveIQ(new Collection<CVBuilder.Entities.CurriculumVitae>(curriculumVitaeList), TransactionManager.Transaction, attachedProperties);
        }
		
		/// <summary>
		/// Removes a CurriculumVitae
		/// </summary>
		/// <param name="curriculumVitae"></param>
        public virtual void Delete(CVBuilder.Entities.CurriculumVitae curriculumVitae)
		{
			// The delete joins the shared transaction.
			base.DeleteIQ(curriculumVitae, TransactionManager.Transaction);
		}
		
        /// <summary>
        /// Removes a list of CurriculumVitae
        /// </summary>
        /// <param name="curriculumVitaeCollection"></param>
        public virtual void Delete(List<CVBuilder.Entities.CurriculumVitae> curriculumVitaeCollection)
        {
            // The list is wrapped to match the DeleteIQ Collection overload.
            base.DeleteIQ(new Collection<CVBuilder.Entities.CurriculumVitae>(curriculumVitaeCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a list of CurriculumVitae by Conditionstring
        /// </summary>
        /// <param name="conditionString"></param>
        public virtual void Delete(string conditionString)
        {
            // The condition is passed as given, with no null replacement.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        /// <summary>
        /// Submits all changes made to CurriculumVitae repository
        /// </summary>
        public virtual void CommitChanges()
        {
            // Commits the shared transaction, which also holds writes from the other repositories.
            try
            {
                // Exceptions from Commit are passed on to the caller.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
    }
}
