namespace CVBuilder.Service
{
    public partial class SiteReferenceService  : SiteReferenceServiceBase
    {
    }
}
