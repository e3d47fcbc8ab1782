namespace CVBuilder.Service
{
    public partial class CVReferenceService  : CVReferenceServiceBase
    {
    }
}
