namespace CVBuilder.Service
{
    public partial class CountryService  : CountryServiceBase
    {
    }
}
