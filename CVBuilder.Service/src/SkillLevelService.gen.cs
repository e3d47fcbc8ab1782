namespace CVBuilder.Service
{
    public partial class SkillLevelService  : SkillLevelServiceBase
    {
    }
}
