using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// VisaStatus service layer.
	/// </summary>
	public class VisaStatusService : VisaStatusServiceBase
	{
	}//End of class
}//End of namespace
