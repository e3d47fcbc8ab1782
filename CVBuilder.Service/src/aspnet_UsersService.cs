using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// aspnet_Users service layer.
	/// </summary>
	public class aspnet_UsersService : aspnet_UsersServiceBase
	{
	}//End of class
}//End of namespace
