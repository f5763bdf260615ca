namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;

    [MessageContract()]
    public partial class InitDataSheetTemplateManagementModelResponseMessage : InitDataSheetTemplateManagementModelResponseMessageGenerated
    {
    }
}
