using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// CareerLevel service layer.
	/// </summary>
	public class CareerLevelService : CareerLevelServiceBase
	{
	}//End of class
}//End of namespace
