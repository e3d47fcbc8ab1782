using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// CVExperience service layer.
	/// </summary>
	public class CVExperienceService : CVExperienceServiceBase
	{
	}//End of class
}//End of namespace
