using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// JobSeeker service layer.
	/// </summary>
	public class JobSeekerService : JobSeekerServiceBase
	{
	}//End of class
}//End of namespace
