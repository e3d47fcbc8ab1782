using System;
using System.Collections.Generic;
using System.Data.Common;
using CVBuilder.Entities;

namespace CVBuilder.DataAccess
{
	
	/// <summary>
	/// Interface of CVLanguageSkillRepository.
	/// </summary>
	public interface ICVLanguageSkillRepository
	{
		#region Get methods
        
		/// <summary>
		/// Returns all existing <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities.
		/// </summary>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities</param>
		/// <returns>A list of CVLanguageSkill entities</returns>
	    List<CVBuilder.Entities.CVLanguageSkill> GetAll(params string[] attachedProperties); 

		/// <summary>
		/// Gets a filled <see cref="CVBuilder.Entities.CVLanguageSkill"/> object by <see cref="CVBuilder.Entities.CVLanguageSkill"/> primary key(s).
		/// </summary>
		/// <remarks>
		/// returns an entity object that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		/// <param name="languageSkillId">languageSkillId of the type Int32.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities</param>
		/// <returns>Returns the matching entity, or null if there is no single match</returns>
	    CVBuilder.Entities.CVLanguageSkill GetById(int languageSkillId, params string[] attachedProperties); 
		
		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities that match a given query by property CVId.
		/// </summary>
		/// <param name="cVId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		List<CVBuilder.Entities.CVLanguageSkill> GetByCurriculumVitae(int? cVId, params string[] attachedProperties);		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities that match a given query by property LanguageId.
		/// </summary>
		/// <param name="languageId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		List<CVBuilder.Entities.CVLanguageSkill> GetByLanguage(int? languageId, params string[] attachedProperties);		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities that match a given query by property SkillLevelId.
		/// </summary>
		/// <param name="skillLevelId">The key for retrieving entities.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities.</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		List<CVBuilder.Entities.CVLanguageSkill> GetBySkillLevel(int? skillLevelId, params string[] attachedProperties);		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities that match a given query.
		/// </summary>
		/// <param name="conditionString">sql condition string used for the where clause</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
	    List<CVBuilder.Entities.CVLanguageSkill> Find(string conditionString, params string[] attachedProperties);	
		
		/// <summary>
		/// Returns count of  <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities that match a given query.
		/// </summary>
		/// <param name="conditionString">sql condition string used for the where clause</param>
		/// <returns>count</returns>
		int FindCount(string conditionString);

		#endregion

		#region Insert methods
		
		
		/// <summary>
		/// Inserts a <see cref="CVBuilder.Entities.CVLanguageSkill"/> object into database.
		/// </summary>
		/// <remarks>
		/// The property CVLanguageSkill.Id has to be initialized to null value to be inserted as a new row.
		/// </remarks>
		/// <param name="cVLanguageSkill">the entity to insert.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.CVLanguageSkill"/> entity<param>
		void Insert(CVBuilder.Entities.CVLanguageSkill cVLanguageSkill, params string[] attachedProperties);

		
		/// <summary>
		/// Inserts a list of <see cref="CVBuilder.Entities.CVLanguageSkill"/> objects into database.
		/// </summary>
		/// <remarks>
		/// The property CVLanguageSkill.Id has to be initialized to null value to be inserted as new rows.
		/// </remarks>
		/// <param name="cVLanguageSkillList">the list of entities to insert.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities<param>
		/// <remarks>The cVLanguageSkill list is inserted within a tranasction; if an error occurs while inserting one of the entities  
		/// the data changes are rolled back</remarks>
		void Insert(List<CVBuilder.Entities.CVLanguageSkill> cVLanguageSkillList, params string[] attachedProperties);

		#endregion		
		
		#region Update methods
		
		/// <summary>
		/// Updates an existing <see cref="CVBuilder.Entities.CVLanguageSkill"/> entity.
		/// </summary>
		/// <param name="cVLanguageSkill">The entity to be updated.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.CVLanguageSkill"/> entity.<param>
		void Update(CVBuilder.Entities.CVLanguageSkill cVLanguageSkill, params string[] attachedProperties);

		
		/// <summary>
		/// Updates a list of existing <see cref="CVBuilder.Entities.CVLanguageSkill"/> entitie.
		/// </summary>
		/// <param name="cVLanguageSkillList">The entities to be updated.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.CVLanguageSkill"/> entities.<param>
		/// <remarks>All specified entities will be updated within a transaction ; if an error occurs on update of an entity
		///  everything will be rolled back</remarks>
		void Update(List<CVBuilder.Entities.CVLanguageSkill> cVLanguageSkillList, params string[] attachedProperties);

		#endregion 

		
		#region Delete methods

		/// <summary>
		/// Delete method for entity <see cref="CVBuilder.Entities.CVLanguageSkill"/> that finds the entity to be deleted by key
		/// 
		/// </summary>
		/// <param name="cVLanguageSkill">The entity to be deleted</param>
		void Delete(CVBuilder.Entities.CVLanguageSkill cVLanguageSkill);
		
		/// <summary>
		/// Delete method for list of <see cref="CVBuilder.Entities.CVLanguageSkill"/>.
		/// </summary>
		/// <param name="cVLanguageSkillList">The list to be deleted</param>
		void Delete(List<CVBuilder.Entities.CVLanguageSkill> cVLanguageSkillList);
		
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
