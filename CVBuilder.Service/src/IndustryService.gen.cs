namespace CVBuilder.Service
{
    public partial class IndustryService  : IndustryServiceBase
    {
    }
}
