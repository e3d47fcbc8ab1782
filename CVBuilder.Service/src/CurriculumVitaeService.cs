using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// CurriculumVitae service layer.
	/// </summary>
	public class CurriculumVitaeService : CurriculumVitaeServiceBase
	{
	}//End of class
}//End of namespace
