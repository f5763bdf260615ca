/*
 * Adds only a public parameterless constructor, so any code can create an empty response and then
 * set its properties.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitProcedureAssessmentEditModelResponseMessage : Generated.InitProcedureAssessmentEditModelResponseMessageGenerated 
    {
        public InitProcedureAssessmentEditModelResponseMessage()
        { }
    }
}
