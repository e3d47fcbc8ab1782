using CVBuilder.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace CVBuilder.DataAccess
{
	/// <summary>
	/// Base class for aspnet_UsersRepository.
	/// </summary>
	public abstract class aspnet_UsersRepositoryBase : Repository<CVBuilder.Entities.aspnet_Users>, Iaspnet_UsersRepository
	{
		
		/// <summary>
		/// Constructor with no input parameter.
		/// </summary>
		public aspnet_UsersRepositoryBase()
		    :base(TransactionManager.Database, TransactionManager.Connection, "CVBuilder.DataAccess")
		{
			
		}
		
		/// <summary>
		/// Constructor with two input parameters.
		/// </summary>
		/// <param name="dataBase">Represents the Database type of command</param>
		/// <param name="connection">Represents DbConnection type of command</param>
		public aspnet_UsersRepositoryBase(Database dataBase, DbConnection connection)
		    :base(dataBase, connection, "CVBuilder.DataAccess")
		{
			
		}
		
		#region Get methods
        
		/// <summary>
		/// Returns all existing <see cref="CVBuilder.Entities.aspnet_Users"/> entities.
		/// </summary>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.aspnet_Users"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.aspnet_Users"/> entities</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		public virtual List<CVBuilder.Entities.aspnet_Users> GetAll(params string[] attachedProperties) 
		{
		    // The result is copied into a new List, so callers can change the returned list
		    // without affecting the collection that GetAllIQ returned.
		    return new List<CVBuilder.Entities.aspnet_Users>(base.GetAllIQ(attachedProperties));	
		}

		/// <summary>
		/// Gets a filled <see cref="CVBuilder.Entities.aspnet_Users"/> object by <see cref="CVBuilder.Entities.aspnet_Users"/> primary key(s).
		/// </summary>
		/// <remarks>
		/// returns an entity object that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
		/// <param name="userId">userId of the type Guid.</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.aspnet_Users"/> entities</param>
		/// <returns>Returns the matching entity, or null if there is no single match</returns>
		public virtual CVBuilder.Entities.aspnet_Users GetById(System.Guid userId, params string[] attachedProperties) 
		{
			// The key is a Guid. Its ToString() gives the hyphenated 36-character form, which is
			// then passed through GetWhereValue.
			List<CVBuilder.Entities.aspnet_Users> results = Find("UserId = " + SculptureHelpers.GetWhereValue(userId.ToString()), attachedProperties);
			// Null is returned both when no row matches and when more than one row matches, so
			// callers cannot tell those two cases apart.
			if (results.Count == 1)
				return results[0];
			else
				return null;
		}
		
		

		
		/// <summary>
		/// Returns <see cref="CVBuilder.Entities.aspnet_Users"/> entities that match a given query.
		/// </summary>
		/// <param name="conditionString">sql condition string used for the where clause</param>
		/// <param name="attachedProperties">The properties to be attached to the new <see cref="CVBuilder.Entities.aspnet_Users"/> entities</param>
		/// <returns>List of <see cref="CVBuilder.Entities.aspnet_Users"/> entities</returns>
		/// <remarks>
		/// returns a list that doesn't contain child elements
		/// by default, to retrieve child elements, the properties to be retrieved should be specified in attachedProperties parameter
		/// </remarks>
        public virtual List<CVBuilder.Entities.aspnet_Users> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string, so FindIQ never receives null.
			if(conditionString == null) conditionString = string.Empty;
		    return new List<CVBuilder.Entities.aspnet_Users>(base.FindIQ(conditionString, attachedProperties));
		}
		
		/// <summary>
		/// Returns count of  <see cref="CVBuilder.Entities.aspnet_Users"/> entities that match a given query.
		/// </summary>
		/// <param name="conditionString">sql condition string used for the where clause</param>
		/// <returns>count</returns>
		public virtual int FindCount(string conditionString)
		{
			// This applies the same null-to-empty rule as Find, so the count and the list are
			// built from the same condition text.
			if(conditionString == null) conditionString = string.Empty;
			return base.FindCountIQ(conditionString);
		}

		#endregion

		#region Insert methods
		
		
		/// <summary>
		/// Inserts a <see cref="CVBuilder.Entities.aspnet_Users"/> object into database.
		/// </summary>
		/// <remarks>
		/// The property aspnet_Users.UserId has to be initialized to null value to be inserted as a new row.
		/// </remarks>
		/// <param name="aspnet_Users">the entity to insert.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.aspnet_Users"/> entity<param>
		public virtual void Insert(CVBuilder.Entities.aspnet_Users aspnet_Users, params string[] attachedProperties)
		{
		    // The state is set to Added before saving, because SaveIQ is given no other sign that
		    // this entity is an insert.
		    aspnet_Users.EntityState = EntityState.Added;
			base.SaveIQ(aspnet_Users, TransactionManager.Transaction, attachedProperties);
		}

		
		/// <summary>
		/// Inserts a list of <see cref="CVBuilder.Entities.aspnet_Users"/> objects into database.
		/// </summary>
		/// <remarks>
		/// The property aspnet_Users.UserId has to be initialized to null value to be inserted as new rows.
		/// </remarks>
		/// <param name="aspnet_UsersList">the list of entities to insert.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.aspnet_Users"/> entities<param>
		/// <remarks>The aspnet_Users list is inserted within a tranasction; if an error occurs while inserting one of the entities  
		/// the data changes are rolled back</remarks>
		public virtual void Insert(List<CVBuilder.Entities.aspnet_Users> aspnet_UsersList, params string[] attachedProperties)
		{
		    foreach(aspnet_Users aspnet_Users in aspnet_UsersList)
			   aspnet_Users.EntityState = EntityState.Added;

            // Every item was marked Added above, and the list is then saved in one SaveIQ call on
            // the shared transaction.
            base.SaveIQ(new System.Collections.ObjectModel.Collection<CVBuilder.Entities.aspnet_Users>(aspnet_UsersList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion	
		
		#region Update methods
		
		/// <summary>
		/// Updates an existing <see cref="CVBuilder.Entities.aspnet_Users"/> entity.
		/// </summary>
		/// <param name="aspnet_Users">The entity to be updated.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.aspnet_Users"/> entity.<param>
		public virtual void Update(CVBuilder.Entities.aspnet_Users aspnet_Users, params string[] attachedProperties)
		{
		    // The state is set to Changed so that SaveIQ issues an update and not an insert for
		    // this entity.
		    aspnet_Users.EntityState = EntityState.Changed;
			 base.SaveIQ(aspnet_Users, TransactionManager.Transaction, attachedProperties);
		}

		
		/// <summary>
		/// Updates a list of existing <see cref="CVBuilder.Entities.aspnet_Users"/> entitie.
		/// </summary>
		/// <param name="aspnet_UsersList">The entities to be updated.</param>
		/// <param name="attachedProperties">The properties to be attached to the <see cref="CVBuilder.Entities.aspnet_Users"/> entities.<param>
		/// <remarks>All specified entities will be updated within a transaction ; if an error occurs on update of an entity
		///  everything will be rolled back</remarks>
		public virtual void Update(List<CVBuilder.Entities.aspnet_Users> aspnet_UsersList, params string[] attachedProperties)
		{
		    foreach (aspnet_Users aspnet_Users in aspnet_UsersList)
                aspnet_Users.EntityState = EntityState.Changed;
               
            // Every entity is marked Changed before the one SaveIQ call on the shared transaction.
            base.SaveIQ(new System.Collections.ObjectModel.Collection<CVBuilder.Entities.aspnet_Users>(aspnet_UsersList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion 
		
		
		#region Delete methods

		/// <summary>
		/// Delete method for entity <see cref="CVBuilder.Entities.aspnet_Users"/> that finds the entity to be deleted by key
		/// 
		/// </summary>
		/// <param name="aspnet_Users">The entity to be deleted</param>
		public virtual void Delete(CVBuilder.Entities.aspnet_Users aspnet_Users)
		{
			base.DeleteIQ(aspnet_Users, TransactionManager.Transaction);
		}
		
		/// <summary>
		/// Delete method for list of <see cref="CVBuilder.Entities.aspnet_Users"/>.
		/// </summary>
		/// <param name="aspnet_UsersCollection">The collection to be deleted</param>
		public virtual void Delete(List<CVBuilder.Entities.aspnet_Users> aspnet_UsersCollection)
		{
		    // The list is wrapped in a Collection, so all entities are deleted through one
		    // DeleteIQ call on the shared transaction.
		    base.DeleteIQ(new System.Collections.ObjectModel.Collection<CVBuilder.Entities.aspnet_Users>(aspnet_UsersCollection), TransactionManager.Transaction);
		}
		
		///<summary>
		/// Deletes an entity by sql string
		/// </summary>
		/// <param name="conditionString">the sql string used to construct the where clause</param>
		 public virtual void Delete(string conditionString)
		{					
		    // conditionString is passed on unchanged. Unlike Find, a null value is not replaced
		    // with an empty string here.
		    base.DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		#endregion
		#region Commit

		/// <summary>
		/// Tries to commit a transaction
		/// </summary>
		public virtual void CommitChanges()
		{
			try{
			 TransactionManager.Transaction.Commit();
				
				}
			catch{
				throw;
			}	
		}	
			
		#endregion
		
		
	}
}
