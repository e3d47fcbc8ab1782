using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// City service layer.
	/// </summary>
	public class CityService : CityServiceBase
	{
	}//End of class
}//End of namespace
