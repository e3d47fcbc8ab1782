/*
 * Service layer for education-degree records that passes reads, Find conditions and commits
 * straight to a per-instance repository. Insert hands the repository a new entity filled from the
 * argument. Update and Delete reload the stored entity by EducationDegreeId first, so they act
 * only on degrees the repository can return.
 */
using System.Collections.Generic;
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public abstract class EducationDegreeServiceBase : IEducationDegreeService
	{
		/// <summary>
		/// Each service object owns its own repository; the field is protected and writable, so
		/// subclasses may swap it.
		/// </summary>
		protected IEducationDegreeRepository educationDegreeRepository = new EducationDegreeRepository();
		public virtual List<EducationDegree> GetAll()
		{
			return educationDegreeRepository.GetAll();
		}
		public virtual EducationDegree GetById(int educationDegreeId)
		{
			return educationDegreeRepository.GetById(educationDegreeId);
		}
		public virtual List<EducationDegree> Find(string conditionString)
		{
			return educationDegreeRepository.Find(conditionString);
		}
		public virtual void Insert(EducationDegree educationDegree)
		{
			EducationDegree tmpEducationDegree = new EducationDegree();
			tmpEducationDegree.EducationDegreeId = educationDegree.EducationDegreeId;
			tmpEducationDegree.arDegreeName = educationDegree.arDegreeName;
			tmpEducationDegree.Created = educationDegree.Created;
			tmpEducationDegree.enDegreeName = educationDegree.enDegreeName;
			tmpEducationDegree.LastUpdated = educationDegree.LastUpdated;

			educationDegreeRepository.Insert(tmpEducationDegree);
		}
		public virtual void Update(EducationDegree educationDegree)
		{
			// Every listed field, Created included, is overwritten from the argument; properties
			// not assigned below keep their loaded values.
			EducationDegree tmpEducationDegree = educationDegreeRepository.GetById(educationDegree.EducationDegreeId);
			tmpEducationDegree.EducationDegreeId = educationDegree.EducationDegreeId;
			tmpEducationDegree.arDegreeName = educationDegree.arDegreeName;
			tmpEducationDegree.Created = educationDegree.Created;
			tmpEducationDegree.enDegreeName = educationDegree.enDegreeName;
			tmpEducationDegree.LastUpdated = educationDegree.LastUpdated;

			educationDegreeRepository.Update(tmpEducationDegree);
		}
		public virtual void Delete(EducationDegree educationDegree)
		{
			// Only EducationDegreeId of the argument is read; the repository deletes the instance
			// it returned.
			EducationDegree tmpEducationDegree = educationDegreeRepository.GetById(educationDegree.EducationDegreeId);
			educationDegreeRepository.Delete(tmpEducationDegree);
		}
		public virtual void CommitChanges()
		{
			educationDegreeRepository.CommitChanges();
		}
	}
}
