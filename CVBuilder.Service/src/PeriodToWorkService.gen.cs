namespace CVBuilder.Service
{
    public partial class PeriodToWorkService  : PeriodToWorkServiceBase
    {
    }
}
