/*
 * Concrete employment-status service; all its behaviour is inherited from
 * EmploymentStatusServiceBase.
 */
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public class EmploymentStatusService : EmploymentStatusServiceBase
	{
	}
}
