/*
 * Gives Language records a business layer that forwards reads and Find to its own repository.
 * Insert copies the argument onto a new entity, and Update and Delete act on the record fetched by
 * LanguageId. Nothing is saved until CommitChanges runs on the same instance.
 */
using System.Collections.Generic;

using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// Language business logic base class.
	/// </summary>
	public abstract class LanguageServiceBase : ILanguageService
	{
		/// <summary>
		/// Made with the service and protected, so subclasses can replace it.
		/// </summary>
		protected ILanguageRepository languageRepository = new LanguageRepository();

		public virtual List<Language> GetAll()
		{			
			return languageRepository.GetAll();
		}
		
		public virtual Language GetById(int languageId)
		{
			return languageRepository.GetById(languageId);
		}
		
		public virtual List<Language> Find(string conditionString)
		{
			return languageRepository.Find(conditionString);
		}
		
		public virtual void Insert(Language language)
		{
			// Only the five properties below are carried to the repository.
			Language languageToInsert = new Language();
			//Copy values to insert
			languageToInsert.LanguageId = language.LanguageId;
			languageToInsert.arLanguageName = language.arLanguageName;
			languageToInsert.Created = language.Created;
			languageToInsert.enLanguageName = language.enLanguageName;
			languageToInsert.LastUpdated = language.LastUpdated;
			languageRepository.Insert(languageToInsert);
		}
		
		public virtual void Update(Language language)
		{
			// The fetched record is edited in place; if it is null, the next assignment throws
			// NullReferenceException.
			Language languageToUpdate = languageRepository.GetById(language.LanguageId);
			//Copy values to update
			languageToUpdate.LanguageId = language.LanguageId;
			// Both names and Created are overwritten, so a caller changing one name must pass the
			// other unchanged.
			languageToUpdate.arLanguageName = language.arLanguageName;
			languageToUpdate.Created = language.Created;
			languageToUpdate.enLanguageName = language.enLanguageName;
			languageToUpdate.LastUpdated = language.LastUpdated;
			languageRepository.Update(languageToUpdate);
		}
		
		public virtual void Delete(Language language)
		{
			Language languageToDelete = languageRepository.GetById(language.LanguageId);
			// Deletes the fetched instance; only LanguageId comes from the argument.
			languageRepository.Delete(languageToDelete);
		}		
		
		/// <summary>
		/// Save current transaction changes.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Saves the writes above through this instance's repository.
			languageRepository.CommitChanges();
		}
	}//End of class
}//End of namespace
