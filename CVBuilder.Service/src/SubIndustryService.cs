/*
 * Concrete sub-industry service; all its behaviour is inherited from SubIndustryServiceBase.
 */
using CVBuilder.Entities;
using CVBuilder.DataAccess;
namespace CVBuilder.Service
{
	public class SubIndustryService : SubIndustryServiceBase
	{
	}
}
