namespace CVBuilder.Service
{
    public partial class CVRequiredIndustryService  : CVRequiredIndustryServiceBase
    {
    }
}
