namespace CVBuilder.Service
{
    public partial class CVRequiredCountryService  : CVRequiredCountryServiceBase
    {
    }
}
