namespace CVBuilder.Service
{
    public partial class JobIndustryService  : JobIndustryServiceBase
    {
    }
}
