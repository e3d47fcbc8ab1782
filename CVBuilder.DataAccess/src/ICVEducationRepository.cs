using System;
using System.Collections.Generic;
using System.Data.Common;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
	
	/// <summary>
	/// Interface of CVEducationRepository.
	/// </summary>
	public interface ICVEducationRepository
	{
		#region Get methods
        
		/// <summary>
		/// Returns all existing <see cref="CVBuilder.Entities.CVEducation"/> entities.
		/// </summary>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVEducation"/> entities</param>
		/// <returns>A list of CVEducation entities</returns>
	    List<CVBuilder.Entities.CVEducation> GetAll(params string[] attachedProperties); 

		/// <summary>
		/// Gets a filled <see cref="CVBuilder.Entities.CVEducation"/> object by <see cref="CVBuilder.Entities.CVEducation"/> primary key(s).
		/// </summary>
		/// <remarks>
		/// returns an entity object that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		/// <param name="educationId">educationId of the type Int32.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVEducation"/> entities</param>
		/// <returns>Returns the matching entity, or null if there is no single match</returns>
	    CVBuilder.Entities.CVEducation GetById(int educationId, params string[] attachedProperties); 
		
		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.CVEducation"/> entities that match a given query by property CityId.
		/// </summary>
		/// <param name="cityId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVEducation"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.CVEducation"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		List<CVBuilder.Entities.CVEducation> GetByCity(int? cityId, params string[] attachedProperties);		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.CVEducation"/> entities that match a given query by property CountryId.
		/// </summary>
		/// <param name="countryId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVEducation"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.CVEducation"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		List<CVBuilder.Entities.CVEducation> GetByCountry(int countryId, params string[] attachedProperties);		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.CVEducation"/> entities that match a given query by property CVId.
		/// </summary>
		/// <param name="cVId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVEducation"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.CVEducation"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		List<CVBuilder.Entities.CVEducation> GetByCurriculumVitae(int? cVId, params string[] attachedProperties);		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.CVEducation"/> entities that match a given query by property EducationDegreeId.
		/// </summary>
		/// <param name="educationDegreeId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVEducation"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.CVEducation"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		List<CVBuilder.Entities.CVEducation> GetByEducationDegree(int educationDegreeId, params string[] attachedProperties);		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.CVEducation"/> entities that match a given query.
		/// </summary>
		/// <param name="conditionString">sql condition string used for the where clause</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVEducation"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.CVEducation"/> entities</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
	    List<CVBuilder.Entities.CVEducation> Find(string conditionString, params string[] attachedProperties);	
		
		/// <summary>
		/// Returns count of  <see cref="CVBuilder.Entities.CVEducation"/> entities that match a given query.
		/// </summary>
		/// <param name="conditionString">sql condition string used for the where clause</param>
		/// <returns>count</returns>
		int FindCount(string conditionString);

		#endregion

		#region Insert methods
		
		
		/// <summary>
		/// Inserts a <see cref="CVBuilder.Entities.CVEducation"/> object into database.
		/// </summary>
		/// <remarks>
		/// The property CVEducation.Id has to be initialized to null value to be inserted as a new row.
		/// </remarks>
		/// <param name="cVEducation">the entity to insert.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.CVEducation"/> entity<param>
		void Insert(CVBuilder.Entities.CVEducation cVEducation, params string[] attachedProperties);

		
		/// <summary>
		/// Inserts a list of <see cref="CVBuilder.Entities.CVEducation"/> objects into database.
		/// </summary>
		/// <remarks>
		/// The property CVEducation.Id has to be initialized to null value to be inserted as new rows.
		/// </remarks>
		/// <param name="cVEducationList">the list of entities to insert.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.CVEducation"/> entities<param>
		/// <remarks>The cVEducation list is inserted within a tranasction; if an error occurs while inserting one of the entities  
		/// the data changes are rolled back</remarks>
		void Insert(List<CVBuilder.Entities.CVEducation> cVEducationList, params string[] attachedProperties);

		#endregion		
		
		#region Update methods
		
		/// <summary>
		/// Updates an existing <see cref="CVBuilder.Entities.CVEducation"/> entity.
		/// </summary>
		/// <param name="cVEducation">The entity to be updated.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.CVEducation"/> entity.<param>
		void Update(CVBuilder.Entities.CVEducation cVEducation, params string[] attachedProperties);

		
		/// <summary>
		/// Updates a list of existing <see cref="CVBuilder.Entities.CVEducation"/> entitie.
		/// </summary>
		/// <param name="cVEducationList">The entities to be updated.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.CVEducation"/> entities.<param>
		/// <remarks>All specified entities will be updated within a transaction ; if an error occurs on update of an entity
		///  everything will be rolled back</remarks>
		void Update(List<CVBuilder.Entities.CVEducation> cVEducationList, params string[] attachedProperties);

		#endregion 

		
		#region Delete methods

		/// <summary>
		/// Delete method for entity <see cref="CVBuilder.Entities.CVEducation"/> that finds the entity to be deleted by key
		/// 
		/// </summary>
		/// <param name="cVEducation">The entity to be deleted</param>
		void Delete(CVBuilder.Entities.CVEducation cVEducation);
		
		/// <summary>
		/// Delete method for list of <see cref="CVBuilder.Entities.CVEducation"/>.
		/// </summary>
		/// <param name="cVEducationList">The list to be deleted</param>
		void Delete(List<CVBuilder.Entities.CVEducation> cVEducationList);
		
		///<summary>
		/// Deletes an entity by sql string
		/// </summary>
		/// <param name="conditionString">the sql string used to construct the where clause</param>
		 void Delete(string conditionString);

		#endregion
		#region Commit
		/// <summary>
		/// Tries to commit a transaction
		/// </summary>
		void CommitChanges();
		#endregion
	}
}
