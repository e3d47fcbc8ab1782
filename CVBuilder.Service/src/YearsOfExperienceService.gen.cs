namespace CVBuilder.Service
{
    public partial class YearsOfExperienceService  : YearsOfExperienceServiceBase
    {
    }
}
