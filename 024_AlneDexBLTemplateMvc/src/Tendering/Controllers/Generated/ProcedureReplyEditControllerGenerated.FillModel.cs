/*
 * Copies the service response for the procedure reply edit page into the controller's model tree,
 * one member at a time, in a fixed order that ends with the OnAfterFillModel hook. Every read
 * casts resp to the generated response type, and every write casts a model member to ValueNodeBase
 * for its value type. If a member is a different node type, that cast throws InvalidCastException
 * partway through, and the members already written stay written. Strings, nullable bools, Int16
 * counts and nullable enums are assigned directly. Object values and every list except
 * SelectedCompanies go through a Transform overload of an adapter class picked by namespace, which
 * receives the node's current value along with the response member. The element definitions of
 * this controller read Model.CurrentReply.Value.AvailableForRide, which this method sets only
 * through the CurrentReply adapter call.
 */
using System.Xml.Xsl;
using System;
using System.ServiceModel;
using System.Web;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.DataSheet;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;



using AlneDex.Mvc.Community.Rides.Controllers;
using AlneDex.Mvc.Community.Rides.Models;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Client;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.CommonLibrary.Services.Contracts.Client;
using AlneDex.Services.Marketplace.Contracts.Client;

using Fenlalio.CommonLibrary.MvcLib.Plugins;



using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Common.Models;

using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.Mvc.Marketplace.References;
using AlneDex.Mvc.Marketplace.References.Models;


using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;



using AlneDex.Mvc.Marketplace.DataSheet;
using AlneDex.Mvc.Marketplace.DataSheet.Models;



using AlneDex.Mvc.Marketplace.ProcedureTeams;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;






using Fenlalio.CommonLibrary.MvcLib.Models;









using AlneDex.Services.Marketplace.Contracts.Tendering.DataContracts;





using System.Collections.Concurrent;












using AlneDex.Mvc.Community.Operations.Controllers;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
	{
		/// <summary>
		/// Copies each value from the service response into the matching model node and then sets
		/// that node's OriginalValue, so the node starts out unchanged. Most values are copied only
		/// when the response holds a value, and list values only when they also have at least one
		/// item. When a value is skipped, the node keeps whatever it held before this call,
		/// including its OriginalValue. A few nullable flags and ContractNoticePPI are always
		/// copied, even when they are null, so they can be cleared: ReplySubmissionAllowed,
		/// IsRequestSuspended, IsRequestCanceled, ShowAdditionalInformation,
		/// ShowSubmissionAlsoInPaper, ContractNoticeType, CheckTimestampBalance and IsSmallCompany.
		/// A null resp throws on the first member access, before any node is written.
		/// </summary>
		protected virtual void FillModel(InitProcedureReplyEditModelResponseMessage resp)
		{
			// Scalar values follow one rule: copy only when non-null, then mark the value as
			// original. A null from the service therefore never clears a value that is already
			// there.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ContractNoticeTimeZoneCode != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ContractNoticeTimeZoneCode)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ContractNoticeTimeZoneCode;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ContractNoticeTimeZoneCode)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ContractNoticeTimeZoneCode)).Value;
			}
			
			// The guard tests only for null, so an empty string from the service passes it. That
			// empty DocumentName then overwrites the model and becomes its OriginalValue. The same
			// holds for every string member below that is guarded this way.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DocumentName != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentName)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DocumentName;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentName)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentName)).Value;
			}
			
			// ReplyDueDate is a nullable DateTime that is copied as received, with no time-zone
			// conversion here. ContractNoticeTimeZoneCode is stored separately, above.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ReplyDueDate != null)
			{
				((ValueNodeBase<System.Nullable<System.DateTime>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ReplyDueDate)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ReplyDueDate;
				((ValueNodeBase<System.Nullable<System.DateTime>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ReplyDueDate)).OriginalValue = ((ValueNodeBase<System.Nullable<System.DateTime>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ReplyDueDate)).Value;
			}
			
			// The identifier is stored exactly as received, with no format, length or whitespace
			// check. Whatever string the response carries becomes both Value and OriginalValue.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ProcedureRequestUID != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ProcedureRequestUID)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ProcedureRequestUID;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ProcedureRequestUID)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ProcedureRequestUID)).Value;
			}
			
			// This is guarded separately from ProcedureRequestUID just above. If one of the two is
			// null and the other is not, the model ends up holding a new value for one next to a
			// value from an earlier fill for the other.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DocumentGroupUniqueIdentifier != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentGroupUniqueIdentifier)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DocumentGroupUniqueIdentifier;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentGroupUniqueIdentifier)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DocumentGroupUniqueIdentifier)).Value;
			}
			
			// The adapter receives the node's current Value as well as the response data. Its
			// result replaces Value, and OriginalValue is then given that same result. Where the
			// result is a reference type, Value and OriginalValue are the same object, so editing
			// its members changes both.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentStep != null)
			{
				((ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentStep)).Value =
				AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(
				((ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentStep)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentStep);
				
				((ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentStep)).OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentStep)).Value;
			}
			
			// The ride availability radio group and the configuration row's visibility delegate,
			// in this controller's element definitions, read
			// Model.CurrentReply.Value.AvailableForRide. They therefore see whatever reply object
			// this adapter call leaves in Value. When the response has no CurrentReply, the node
			// keeps the reply it held before, and those elements go on reading that one.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentReply != null)
			{
				((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentReply)).Value =
				AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(
				((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentReply)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentReply);
				
				((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentReply)).OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentReply)).Value;
			}
			
			// For a nullable bool, the != null test is false only when no value is present. A
			// false sent by the service is a value, so it still overwrites a true already in the
			// model.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).HasEvaluationSystem != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.HasEvaluationSystem)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).HasEvaluationSystem;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.HasEvaluationSystem)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.HasEvaluationSystem)).Value;
			}
			
			// Nullable enums follow the same HasValue rule. Any member of the enum is copied,
			// including its default member, and only a missing value is skipped. The enum value is
			// stored as is, with no mapping.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DataSheetType != null)
			{
				((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DataSheetType)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DataSheetType;
				((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DataSheetType)).OriginalValue = ((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DataSheetType)).Value;
			}
			
			// This uses the TenderingSupport adapter, not the Tendering one used for CurrentReply.
			// C# overload resolution picks the Transform method from the
			// BusinessItemOutlineContainerModel node type and the response member's type, so
			// changing either type changes which method runs.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentReplyDivision != null)
			{
				((ValueNodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentReplyDivision)).Value =
				AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(
				((ValueNodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentReplyDivision)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentReplyDivision);
				
				((ValueNodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentReplyDivision)).OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentReplyDivision)).Value;
			}
			
			// Lists are copied only when they are non-null and hold at least one item. An empty
			// list from the service does not clear the model. It leaves the list from any earlier
			// fill, or the default.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ReplyDivisions != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ReplyDivisions.Count > 0)
			{
				((ValueNodeBase<NodeBase<KeyValuePairModelValueNode>, NodeBase<KeyValuePairModelValueNode>>)(base.Model.ReplyDivisions)).Value =
				Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<KeyValuePairModelValueNode>, NodeBase<KeyValuePairModelValueNode>>)(base.Model.ReplyDivisions)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ReplyDivisions);
				
				((ValueNodeBase<NodeBase<KeyValuePairModelValueNode>, NodeBase<KeyValuePairModelValueNode>>)(base.Model.ReplyDivisions)).OriginalValue = ((ValueNodeBase<NodeBase<KeyValuePairModelValueNode>, NodeBase<KeyValuePairModelValueNode>>)(base.Model.ReplyDivisions)).Value;
			}
			
			// This is filled separately from SupplierBusinessCard further down. If only one of the
			// two is null in a response, the name and the card can come from different fills.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).SupplierBusinessCardName != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SupplierBusinessCardName)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).SupplierBusinessCardName;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SupplierBusinessCardName)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SupplierBusinessCardName)).Value;
			}
			
			// This runs before the UnappliedAmendments list is handled, but no step in between
			// reads the flag. Their order here therefore has no effect on the values stored.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).HasUnappliedAmendments != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.HasUnappliedAmendments)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).HasUnappliedAmendments;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.HasUnappliedAmendments)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.HasUnappliedAmendments)).Value;
			}
			
			// Follows the same non-empty rule as the other lists. The boolean
			// HasUnappliedAmendments is copied separately above, so the flag and this list can
			// disagree when the service sends true with an empty list.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).UnappliedAmendments != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).UnappliedAmendments.Count > 0)
			{
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode>>)(base.Model.UnappliedAmendments)).Value =
				AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode>>)(base.Model.UnappliedAmendments)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).UnappliedAmendments);
				
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode>>)(base.Model.UnappliedAmendments)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetUnappliedAmendmentNoticesQueryResultSetModelValueNode>>)(base.Model.UnappliedAmendments)).Value;
			}
			
			// Worked case: a response with 3 time units passes the guard (3 > 0), and the
			// TenderingSupport adapter's result becomes both Value and OriginalValue. With 0 units
			// the node is not touched, and the earlier list stays.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).TimeUnits != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).TimeUnits.Count > 0)
			{
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNode>, NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNode>>)(base.Model.TimeUnits)).Value =
				AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNode>, NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNode>>)(base.Model.TimeUnits)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).TimeUnits);
				
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNode>, NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNode>>)(base.Model.TimeUnits)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNode>, NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNode>>)(base.Model.TimeUnits)).Value;
			}
			
			// These are Int16 counts of decimal places for intermediate values and for totals.
			// They are copied as given, and nothing here checks their range.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IntermediumDecimalPlaces != null)
			{
				((ValueNodeBase<System.Nullable<System.Int16>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IntermediumDecimalPlaces)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IntermediumDecimalPlaces;
				((ValueNodeBase<System.Nullable<System.Int16>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IntermediumDecimalPlaces)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Int16>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IntermediumDecimalPlaces)).Value;
			}
			
			// This is checked separately from IntermediumDecimalPlaces. A response with
			// IntermediumDecimalPlaces = 4 and TotalsDecimalPlaces null updates only the first
			// count and keeps the totals count from before.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).TotalsDecimalPlaces != null)
			{
				((ValueNodeBase<System.Nullable<System.Int16>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TotalsDecimalPlaces)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).TotalsDecimalPlaces;
				((ValueNodeBase<System.Nullable<System.Int16>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TotalsDecimalPlaces)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Int16>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TotalsDecimalPlaces)).Value;
			}
			
			// The key is stored as a plain string. No lookup happens here, so a key that matches
			// nothing is still stored and marked as original.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).TaskApprovalModelKey != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TaskApprovalModelKey)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).TaskApprovalModelKey;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TaskApprovalModelKey)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TaskApprovalModelKey)).Value;
			}
			
			// Two adapter classes are named TenderingModelsAdapter. This call uses the Marketplace
			// one, while UnappliedAmendments uses the Community one. Only the namespace tells them
			// apart, so shortening the qualified name could bind a different class or fail to
			// compile.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).OriginatorParty != null)
			{
				((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PartyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.OriginatorParty)).Value =
				AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(
				((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PartyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.OriginatorParty)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).OriginatorParty);
				
				((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PartyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.OriginatorParty)).OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PartyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.OriginatorParty)).Value;
			}
			
			// This is filled separately from OriginatorParty. A response with a party but no
			// company refreshes the party and leaves the company from an earlier fill. The
			// References adapter is the class also used for CurrentContractNotice.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).OriginatorCompany != null)
			{
				((ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.CompanyRefModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.OriginatorCompany)).Value =
				AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(
				((ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.CompanyRefModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.OriginatorCompany)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).OriginatorCompany);
				
				((ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.CompanyRefModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.OriginatorCompany)).OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.CompanyRefModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.OriginatorCompany)).Value;
			}
			
			// The dossier identifier is stored as received. It is not checked against any other
			// identifier filled in this method.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).BuyerDossierUniqueIdentifier != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.BuyerDossierUniqueIdentifier)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).BuyerDossierUniqueIdentifier;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.BuyerDossierUniqueIdentifier)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.BuyerDossierUniqueIdentifier)).Value;
			}
			
			// The flag and the disclaimer text below each have their own guard. A response with
			// Shown = false and null text sets the flag to false but keeps the earlier text.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ConfidentialityDisclaimerShown != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ConfidentialityDisclaimerShown)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ConfidentialityDisclaimerShown;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ConfidentialityDisclaimerShown)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ConfidentialityDisclaimerShown)).Value;
			}
			
			// An empty string passes the null guard. Sending an empty string therefore blanks the
			// stored text, while sending null leaves the earlier text in place.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ConfidentialityDisclaimerText != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ConfidentialityDisclaimerText)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ConfidentialityDisclaimerText;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ConfidentialityDisclaimerText)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ConfidentialityDisclaimerText)).Value;
			}
			
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ReplySubmissionAllowed)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ReplySubmissionAllowed;
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ReplySubmissionAllowed)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ReplySubmissionAllowed)).Value;
			
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsRequestSuspended)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IsRequestSuspended;
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsRequestSuspended)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsRequestSuspended)).Value;
			
			// SuspensionReason is copied only when it is non-null. IsRequestSuspended, just above,
			// is always overwritten. If a request stops being suspended, the reason left over from
			// an earlier fill stays in the model.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).SuspensionReason != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SuspensionReason)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).SuspensionReason;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SuspensionReason)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SuspensionReason)).Value;
			}
			
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsRequestCanceled)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IsRequestCanceled;
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsRequestCanceled)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsRequestCanceled)).Value;
			
			// CancelReason follows the same pattern as SuspensionReason. IsRequestCanceled is
			// always overwritten, but a null reason leaves the earlier text in place.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CancelReason != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CancelReason)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CancelReason;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CancelReason)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CancelReason)).Value;
			}
			
			// RidesModelsAdapter also fills RideRequests, RideAuthorizationTypes and
			// CompaniesWithAuthorization below. Each call reaches its own overload through the
			// argument types. Here a non-null Ride replaces the node's RideModel with the
			// adapter's result.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).Ride != null)
			{
				((ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RideModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.Ride)).Value =
				AlneDex.Mvc.Community.Rides.Models.RidesModelsAdapter.Transform(
				((ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RideModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.Ride)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).Ride);
				
				((ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RideModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.Ride)).OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.RideModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.Ride)).Value;
			}
			
			// The ride lists follow the non-empty rule. An empty list from the service leaves the
			// earlier ride data in the model.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RideRequests != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RideRequests.Count > 0)
			{
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode>, NodeBase<AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode>>)(base.Model.RideRequests)).Value =
				AlneDex.Mvc.Community.Rides.Models.RidesModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode>, NodeBase<AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode>>)(base.Model.RideRequests)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RideRequests);
				
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode>, NodeBase<AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode>>)(base.Model.RideRequests)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode>, NodeBase<AlneDex.Mvc.Community.Rides.Models.RideRequestsModelValueNode>>)(base.Model.RideRequests)).Value;
			}
			
			// This is filled separately from RideRequests. For example, 2 request rows and 0
			// authorization types refresh the requests only and keep the authorization types from
			// an earlier fill.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RideAuthorizationTypes != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RideAuthorizationTypes.Count > 0)
			{
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Rides.Models.RideAuthorizationTypeValueNode>, NodeBase<AlneDex.Mvc.Community.Rides.Models.RideAuthorizationTypeValueNode>>)(base.Model.RideAuthorizationTypes)).Value =
				AlneDex.Mvc.Community.Rides.Models.RidesModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Rides.Models.RideAuthorizationTypeValueNode>, NodeBase<AlneDex.Mvc.Community.Rides.Models.RideAuthorizationTypeValueNode>>)(base.Model.RideAuthorizationTypes)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RideAuthorizationTypes);
				
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Rides.Models.RideAuthorizationTypeValueNode>, NodeBase<AlneDex.Mvc.Community.Rides.Models.RideAuthorizationTypeValueNode>>)(base.Model.RideAuthorizationTypes)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Rides.Models.RideAuthorizationTypeValueNode>, NodeBase<AlneDex.Mvc.Community.Rides.Models.RideAuthorizationTypeValueNode>>)(base.Model.RideAuthorizationTypes)).Value;
			}
			
			// This top-level flag is a different node from CurrentReply.Value.AvailableForRide,
			// which the radio group in the element definitions binds to. This method writes
			// IsReplyAvailableForRide straight from the response and sets the reply's field only
			// through the adapter, so nothing here keeps the two in step.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IsReplyAvailableForRide != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsReplyAvailableForRide)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IsReplyAvailableForRide;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsReplyAvailableForRide)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsReplyAvailableForRide)).Value;
			}
			
			// This goes through RidesModelsAdapter with the same non-empty guard as the other ride
			// lists. It is not linked to SelectedCompanies below, which is built from plain
			// strings without an adapter.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CompaniesWithAuthorization != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CompaniesWithAuthorization.Count > 0)
			{
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Rides.Models.GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Rides.Models.GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode>>)(base.Model.CompaniesWithAuthorization)).Value =
				AlneDex.Mvc.Community.Rides.Models.RidesModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Rides.Models.GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Rides.Models.GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode>>)(base.Model.CompaniesWithAuthorization)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CompaniesWithAuthorization);
				
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Rides.Models.GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Rides.Models.GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode>>)(base.Model.CompaniesWithAuthorization)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Rides.Models.GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Rides.Models.GetAuthorizedCompaniesByRideUniqueIdentifierQueryResultSetModelValueNode>>)(base.Model.CompaniesWithAuthorization)).Value;
			}
			
			// Unlike the other lists, this one has no adapter. The model gets a fresh node, and
			// each string in Items becomes a StringValueNode child, in the same order. An empty or
			// null list leaves the previous node in place.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).SelectedCompanies != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).SelectedCompanies.Count > 0)
			{
				((ValueNodeBase<NodeBase<StringValueNode>, NodeBase<StringValueNode>>)(base.Model.SelectedCompanies)).Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValueNode>();
				((ValueNodeBase<NodeBase<StringValueNode>, NodeBase<StringValueNode>>)(base.Model.SelectedCompanies)).OriginalValue = ((ValueNodeBase<NodeBase<StringValueNode>, NodeBase<StringValueNode>>)(base.Model.SelectedCompanies)).Value;
				// OriginalValue was given the same fresh node just before this loop, so every
				// child added here shows through OriginalValue too. No check for null or duplicate
				// strings is made. A list with the same code twice yields two children.
				foreach (System.String v in ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).SelectedCompanies.Items)
				{
					((ValueNodeBase<NodeBase<StringValueNode>, NodeBase<StringValueNode>>)(base.Model.SelectedCompanies)).Value.AddChildNode(new StringValueNode(v));
				}
			}
			
			// This flag is copied whenever it is present, but FoundPublicOperations below needs a
			// non-empty list. A response with the flag set to false and no operations therefore
			// updates the flag and keeps the earlier operations.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IsRequestPublicOperation != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsRequestPublicOperation)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IsRequestPublicOperation;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsRequestPublicOperation)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsRequestPublicOperation)).Value;
			}
			
			// This list is copied only when the service returned at least one operation. Otherwise
			// the earlier search results stay in place.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).FoundPublicOperations != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).FoundPublicOperations.Count > 0)
			{
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsQueryResultSetModelValueNode>>)(base.Model.FoundPublicOperations)).Value =
				AlneDex.Mvc.Community.Operations.Models.OperationsModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsQueryResultSetModelValueNode>>)(base.Model.FoundPublicOperations)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).FoundPublicOperations);
				
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsQueryResultSetModelValueNode>>)(base.Model.FoundPublicOperations)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Operations.Models.SearchPublicOperationsQueryResultSetModelValueNode>>)(base.Model.FoundPublicOperations)).Value;
			}
			
			// The identifier is stored as a plain string, separately from CurrentReplyDivision and
			// ReplyDivisions above. Nothing here checks that it matches an entry in those.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentDivisionIdentifier != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentDivisionIdentifier)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentDivisionIdentifier;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentDivisionIdentifier)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentDivisionIdentifier)).Value;
			}
			
			// The DataSheet adapter receives the current list as its first argument. Worked case:
			// a response with 5 division entries passes the guard and replaces Value and
			// OriginalValue. PrintDivisionInformations further down is not touched by this step.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DivisionInformations != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DivisionInformations.Count > 0)
			{
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>>)(base.Model.DivisionInformations)).Value =
				AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>>)(base.Model.DivisionInformations)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DivisionInformations);
				
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>>)(base.Model.DivisionInformations)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>>)(base.Model.DivisionInformations)).Value;
			}
			
			// The three summary settings, UseDataSheetSummary, DataSheetSummaryDisplayed and
			// SummaryMode, are guarded one at a time. Any one of them can keep its earlier value
			// while the others are updated.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).UseDataSheetSummary != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.UseDataSheetSummary)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).UseDataSheetSummary;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.UseDataSheetSummary)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.UseDataSheetSummary)).Value;
			}
			
			// This follows the nullable bool rule: false is a value and is copied, and only a
			// missing value is skipped.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DataSheetSummaryDisplayed != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DataSheetSummaryDisplayed)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DataSheetSummaryDisplayed;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DataSheetSummaryDisplayed)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DataSheetSummaryDisplayed)).Value;
			}
			
			// The DataSheet summary mode is a nullable enum, copied as the enum value itself with
			// no adapter or mapping.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).SummaryMode != null)
			{
				((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SummaryMode)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).SummaryMode;
				((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SummaryMode)).OriginalValue = ((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SummaryMode)).Value;
			}
			
			// The flag and CurrentLots below do not depend on each other. A false flag does not
			// clear the lots list, and an empty lots list does not change the flag.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).LotsEnabled != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.LotsEnabled)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).LotsEnabled;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.LotsEnabled)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.LotsEnabled)).Value;
			}
			
			// This uses the Marketplace Tendering adapter, the same class as CurrentReply and
			// OriginatorParty, with the overload picked by the LotModelValueNode list type. A
			// response with no lots keeps the lots from an earlier fill.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentLots != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentLots.Count > 0)
			{
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>>)(base.Model.CurrentLots)).Value =
				AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>>)(base.Model.CurrentLots)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentLots);
				
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>>)(base.Model.CurrentLots)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>>)(base.Model.CurrentLots)).Value;
			}
			
			// The currency uses the reference-data adapter. The non-null guard means a missing
			// currency keeps the currency already in the model.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentCurrency != null)
			{
				((ValueNodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentCurrency)).Value =
				Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(
				((ValueNodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentCurrency)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentCurrency);
				
				((ValueNodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentCurrency)).OriginalValue = ((ValueNodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentCurrency)).Value;
			}
			
			// This uses the same adapter and node type as DivisionInformations. It is filled from
			// its own response list, so the two lists can differ in content and length.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).PrintDivisionInformations != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).PrintDivisionInformations.Count > 0)
			{
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>>)(base.Model.PrintDivisionInformations)).Value =
				AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>>)(base.Model.PrintDivisionInformations)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).PrintDivisionInformations);
				
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>>)(base.Model.PrintDivisionInformations)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNode>>)(base.Model.PrintDivisionInformations)).Value;
			}
			
			// The TenderingSupport adapter handles this, as it does TimeUnits and
			// CurrentReplyDivision. If the questions list is empty, the questions from the earlier
			// fill stay in the model.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).QuestionsList != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).QuestionsList.Count > 0)
			{
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>>)(base.Model.QuestionsList)).Value =
				AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>>)(base.Model.QuestionsList)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).QuestionsList);
				
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>>)(base.Model.QuestionsList)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>, NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>>)(base.Model.QuestionsList)).Value;
			}
			
			// The categorization system name is stored as received, with no lookup or validation
			// here.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CategorizationSystemUniqueName != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CategorizationSystemUniqueName)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CategorizationSystemUniqueName;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CategorizationSystemUniqueName)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CategorizationSystemUniqueName)).Value;
			}
			
			// This is a different flag from HasEvaluationSystem near the top. The two are read
			// from separate response members, and neither is derived from the other here.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).HasEvaluationModel != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.HasEvaluationModel)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).HasEvaluationModel;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.HasEvaluationModel)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.HasEvaluationModel)).Value;
			}
			
			// This is paired with SupplierBusinessCardName above only by name. Each has its own
			// null guard, so one can update while the other keeps an older value.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).SupplierBusinessCard != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SupplierBusinessCard)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).SupplierBusinessCard;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SupplierBusinessCard)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.SupplierBusinessCard)).Value;
			}
			
			// MainDocumentType is a nullable enum from the Marketplace Tendering contract, stored
			// as received with no mapping.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).MainDocumentType != null)
			{
				((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.MainDocumentType)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).MainDocumentType;
				((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.MainDocumentType)).OriginalValue = ((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.MainDocumentType)).Value;
			}
			
			// CommentRenderSide is copied only when it is present. The two Show flags right after
			// it are written even when null, so a null there clears them while a null here does
			// not.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CommentRenderSide != null)
			{
				((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineCommentRenderSideDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CommentRenderSide)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CommentRenderSide;
				((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineCommentRenderSideDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CommentRenderSide)).OriginalValue = ((ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineCommentRenderSideDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CommentRenderSide)).Value;
			}
			
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowAdditionalInformation)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ShowAdditionalInformation;
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowAdditionalInformation)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowAdditionalInformation)).Value;
			
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowSubmissionAlsoInPaper)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ShowSubmissionAlsoInPaper;
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowSubmissionAlsoInPaper)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowSubmissionAlsoInPaper)).Value;
			
			// RelatedDocuments and AllDocuments share one node type and one adapter, but each is
			// filled from its own response list, independently of the other.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RelatedDocuments != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RelatedDocuments.Count > 0)
			{
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>>)(base.Model.RelatedDocuments)).Value =
				AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>>)(base.Model.RelatedDocuments)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RelatedDocuments);
				
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>>)(base.Model.RelatedDocuments)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>>)(base.Model.RelatedDocuments)).Value;
			}
			
			// Worked case: a response with 4 related documents and 0 in AllDocuments replaces
			// RelatedDocuments, while AllDocuments keeps its earlier list.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).AllDocuments != null && ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).AllDocuments.Count > 0)
			{
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>>)(base.Model.AllDocuments)).Value =
				AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>>)(base.Model.AllDocuments)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).AllDocuments);
				
				((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>>)(base.Model.AllDocuments)).OriginalValue = ((ValueNodeBase<NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>, NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>>)(base.Model.AllDocuments)).Value;
			}
			
			// AcceptAlternativeItems is one of two acceptance flags, each a nullable bool copied
			// only when present. A false sent by the service is copied.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).AcceptAlternativeItems != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.AcceptAlternativeItems)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).AcceptAlternativeItems;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.AcceptAlternativeItems)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.AcceptAlternativeItems)).Value;
			}
			
			// This has its own guard, separate from AcceptAlternativeItems, so one acceptance flag
			// can update while the other stays.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).AcceptExtraItems != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.AcceptExtraItems)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).AcceptExtraItems;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.AcceptExtraItems)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.AcceptExtraItems)).Value;
			}
			
			((ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ContractNoticeType)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ContractNoticeType;
			((ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ContractNoticeType)).OriginalValue = ((ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ContractNoticeType)).Value;
			
			((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ContractNoticePPI)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ContractNoticePPI;
			((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ContractNoticePPI)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ContractNoticePPI)).Value;
			
			// The language code is stored as received. Nothing here checks that it names a known
			// language, and an empty string is copied.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ProcedureLanguageCode != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ProcedureLanguageCode)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ProcedureLanguageCode;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ProcedureLanguageCode)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ProcedureLanguageCode)).Value;
			}
			
			// This follows the nullable bool rule: the popup flag updates only when the response
			// carries true or false.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ShowReplyEnvelopeOptionsPopupInfo != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowReplyEnvelopeOptionsPopupInfo)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ShowReplyEnvelopeOptionsPopupInfo;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowReplyEnvelopeOptionsPopupInfo)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowReplyEnvelopeOptionsPopupInfo)).Value;
			}
			
			// This goes through the References adapter, the same class as OriginatorCompany,
			// chosen by the ContractNoticeRefModel type. ContractNoticeType and ContractNoticePPI
			// just above are copied even when null. The notice reference, though, keeps an earlier
			// value when its own member is null.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentContractNotice != null)
			{
				((ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value =
				AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(
				((ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CurrentContractNotice);
				
				((ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Marketplace.References.Models.ContractNoticeRefModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CurrentContractNotice)).Value;
			}
			
			// This follows the nullable bool rule, so a missing value keeps the feedback flag from
			// an earlier fill.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).HasTotalFeedback != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.HasTotalFeedback)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).HasTotalFeedback;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.HasTotalFeedback)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.HasTotalFeedback)).Value;
			}
			
			// The creator string is stored as received. An empty string overwrites it, and null
			// leaves the earlier value.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CounterProposalCreatedBy != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CounterProposalCreatedBy)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CounterProposalCreatedBy;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CounterProposalCreatedBy)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CounterProposalCreatedBy)).Value;
			}
			
			// RepAnalToCPUniqueIdentifier is stored as received and filled separately from
			// CounterProposalCreatedBy. Either can be null without affecting the other.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RepAnalToCPUniqueIdentifier != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.RepAnalToCPUniqueIdentifier)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RepAnalToCPUniqueIdentifier;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.RepAnalToCPUniqueIdentifier)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.RepAnalToCPUniqueIdentifier)).Value;
			}
			
			// This follows the nullable bool rule, so a missing value leaves the earlier
			// availability of the copy action in place.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IsCopyProposalActionAvailable != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsCopyProposalActionAvailable)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IsCopyProposalActionAvailable;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsCopyProposalActionAvailable)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsCopyProposalActionAvailable)).Value;
			}
			
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CheckTimestampBalance)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).CheckTimestampBalance;
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CheckTimestampBalance)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.CheckTimestampBalance)).Value;
			
			// The market string is stored without mapping. Only null is skipped, so an empty
			// string is copied.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).Market != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.Market)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).Market;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.Market)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.Market)).Value;
			}
			
			// This follows the nullable bool rule: false is copied, and only a missing value keeps
			// the earlier flag.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IsExportableToExcel != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsExportableToExcel)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IsExportableToExcel;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsExportableToExcel)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsExportableToExcel)).Value;
			}
			
			// This is filled separately from OriginatorCompany. The buyer code string and the
			// company object come from different response members and can come from different
			// fills.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RequestBuyerCompanyCode != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.RequestBuyerCompanyCode)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).RequestBuyerCompanyCode;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.RequestBuyerCompanyCode)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.RequestBuyerCompanyCode)).Value;
			}
			
			// The opportunity type is a string stored as received. It is not mapped or checked
			// against any list here.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).TypeOfOpportunity != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TypeOfOpportunity)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).TypeOfOpportunity;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TypeOfOpportunity)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TypeOfOpportunity)).Value;
			}
			
			// The modal title is stored as plain text when present. An empty string replaces the
			// earlier title.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DeliveryPanelModalTitle != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DeliveryPanelModalTitle)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).DeliveryPanelModalTitle;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DeliveryPanelModalTitle)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.DeliveryPanelModalTitle)).Value;
			}
			
			// The profile name is stored as received. CurrentStep, filled near the top through the
			// ProcedureProfile adapter, is set on its own, and nothing links the two here.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ProcedureProfileUniqueName != null)
			{
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ProcedureProfileUniqueName)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ProcedureProfileUniqueName;
				((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ProcedureProfileUniqueName)).OriginalValue = ((ValueNodeBase<System.String, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ProcedureProfileUniqueName)).Value;
			}
			
			// This uses the CommonModelsAdapter from the AlneDex Community Common namespace, not
			// the Fenlalio MvcBase one used for ReplyDivisions. The two share a class name and are
			// told apart only by namespace.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).TelematicRegisterInfo != null)
			{
				((ValueNodeBase<AlneDex.Mvc.Community.Common.Models.ExternalIntegrationIdentifierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TelematicRegisterInfo)).Value =
				AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(
				((ValueNodeBase<AlneDex.Mvc.Community.Common.Models.ExternalIntegrationIdentifierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TelematicRegisterInfo)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).TelematicRegisterInfo);
				
				((ValueNodeBase<AlneDex.Mvc.Community.Common.Models.ExternalIntegrationIdentifierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TelematicRegisterInfo)).OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Community.Common.Models.ExternalIntegrationIdentifierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.TelematicRegisterInfo)).Value;
			}
			
			// This is guarded separately from TelematicRegisterInfo just above. The show flag can
			// be updated while the info object keeps an earlier value, and the other way round.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ShowTelematicRegisterInfo != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowTelematicRegisterInfo)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).ShowTelematicRegisterInfo;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowTelematicRegisterInfo)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.ShowTelematicRegisterInfo)).Value;
			}
			
			// Both encryption flags are copied only when they are non-null. A null for one leaves
			// its earlier value, so the two flags can come from different fills.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).EnvelopeFinshedEncryption != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EnvelopeFinshedEncryption)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).EnvelopeFinshedEncryption;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EnvelopeFinshedEncryption)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EnvelopeFinshedEncryption)).Value;
			}
			
			// Worked case: a response with EnvelopeFinshedEncryption = true and
			// EnvelopeEncryptionHadErrors null updates the first flag. It keeps whatever error
			// flag an earlier fill stored.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).EnvelopeEncryptionHadErrors != null)
			{
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EnvelopeEncryptionHadErrors)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).EnvelopeEncryptionHadErrors;
				((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EnvelopeEncryptionHadErrors)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.EnvelopeEncryptionHadErrors)).Value;
			}
			
			// This is the last guarded copy. The team object goes through the ProcedureTeams
			// adapter. After it come the unconditional IsSmallCompany write and then the
			// after-fill hook.
			if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).OpportunityTeam != null)
			{
				((ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.OpportunityTeam)).Value =
				AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(
				((ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.OpportunityTeam)).Value,
				((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).OpportunityTeam);
				
				((ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.OpportunityTeam)).OriginalValue = ((ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.OpportunityTeam)).Value;
			}
			
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsSmallCompany)).Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureReplyEditModelResponseMessageGenerated)(resp)).IsSmallCompany;
			((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsSmallCompany)).OriginalValue = ((ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(base.Model.IsSmallCompany)).Value;
			
			// This hook runs only after every node has been filled and marked as original, so an
			// override sees the complete model. Moving it higher would show the hook a model that
			// is only partly filled.
			base.OnAfterFillModel();
		}
	}
}
