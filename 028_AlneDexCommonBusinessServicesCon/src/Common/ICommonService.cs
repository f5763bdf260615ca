/*
 * Declares the common service contract, in which each operation takes one request message and
 * returns one response message. It also declares an export type enum with two members, which
 * travel by name.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    /// <summary>
    /// The namespace differs from the categories contract's, so the XML namespace of each message
    /// tells the two contracts apart.
    /// </summary>
    [ServiceContractAttribute(Namespace = "http://www.alnedex.example/commonbusiness/Common")]
    public interface ICommonService: IService
    {

        [OperationContract()]
        ValidateReportParametersResponseMessage ValidateReportParameters(ValidateReportParametersRequestMessage request);
        
        [OperationContract()]
        InitObjectContextDetailModelResponseMessage InitObjectContextDetailModel(InitObjectContextDetailModelRequestMessage request);

        [OperationContract()]
        GetDataSourceFilterDataResponseMessage GetDataSourceFilterData(GetDataSourceFilterDataRequestMessage request);

        [OperationContract()]
        InitReportingParametersEditModelResponseMessage InitReportingParametersEditModel(InitReportingParametersEditModelRequestMessage request);

        [OperationContract()]
        ExportReportResponseMessage ExportReport(ExportReportRequestMessage request);

        [OperationContract()]
        InitObjectContextManagementModelResponseMessage InitObjectContextManagementModel(InitObjectContextManagementModelRequestMessage request);

        [OperationContract()]
        GetDataSourceSeriesResponseMessage GetDataSourceSeries(GetDataSourceSeriesRequestMessage request);

        [OperationContract()]
        InitObjectContextManagementBulkActionModelResponseMessage InitObjectContextManagementBulkActionModel(InitObjectContextManagementBulkActionModelRequestMessage request);

        [OperationContract()]
        InitObjectContextEditModelResponseMessage InitObjectContextEditModel(InitObjectContextEditModelRequestMessage request);
    }

    /// <summary>
    /// EXCEL is 0 and PDF_Documents_PDF_ is 1, so an export type that is never set reads as EXCEL.
    /// </summary>
    [Serializable]
    [DataContractAttribute()]
    public enum ExportTypesDataContract
    {
        
        [EnumMemberAttribute()]
        EXCEL,
        /// <summary>
        /// The attribute sits on the same line only as a matter of layout; the member name,
        /// trailing underscore included, is the name sent on the wire.
        /// </summary>
        [EnumMemberAttribute()] PDF_Documents_PDF_,
    }
}
