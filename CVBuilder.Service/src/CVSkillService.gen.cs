namespace CVBuilder.Service
{
    public partial class CVSkillService  : CVSkillServiceBase
    {
    }
}
