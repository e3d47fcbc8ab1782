namespace CVBuilder.Service
{
    public partial class CVEducationService  : CVEducationServiceBase
    {
    }
}
