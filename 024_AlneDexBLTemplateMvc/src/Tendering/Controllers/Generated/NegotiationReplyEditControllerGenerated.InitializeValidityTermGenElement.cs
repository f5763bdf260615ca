/*
 * Builds part of the view-element tree for a negotiation-reply edit screen: a numeric box and a
 * dropdown for the reply's validity term and its period type, two table cells around them, and the
 * fieldset for the replying authority. Each initializer creates its element lazily, links it to a
 * parent element held in another field, and registers it under a string key with
 * AddViewElementInstance. Container initializers call their children's initializers and then add
 * the resulting fields to their ChildElements. The parent field is read at construction time, so a
 * parent's initializer should run before its children's initializers.
 */
using Fenlalio.CommonLibrary.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated

{
/// <summary>
    /// Class <c>NegotiationReplyEditControllerGenerated</c>.
    /// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated:ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel>
    {
        public virtual void InitializeValidityTermGenElement()
        {
            // Lazy guard: once the field is set, later calls do nothing, so the box is created and
            // registered only once per controller instance.
            if(_nbxValidityTermGen==null)
            {
                var txtHelpText=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                // ValueNode is a lambda, so the bound node is read again each time it is
                // evaluated, while Value below is a snapshot taken now. The same help-text wrapper
                // instance serves as both HelpText and Title.
                _nbxValidityTermGen=new MvcViewNumericBox("BusinessLine.Tendering.NegotiationReplyEdit.nbxValidityTermGen") {Controller  =this,Id=@"nbxValidityTermGen",Name=@"nbxValidityTermGen",ValueNode=()=>Model.CurrentNegotiationReply.Value.ReplyValidityTerm,ParentElement=_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell1,HelpText=txtHelpText
                ,Title=txtHelpText
                };
                _nbxValidityTermGen.MaskType=NumberDataMask.number;
                
                _nbxValidityTermGen.Value=Model.CurrentNegotiationReply.Value.ReplyValidityTerm;
                // Bounds are copied only when the node exists and the bound holds a value, so an
                // unset bound leaves the box's MinValue or MaxValue untouched.
                if(Model.CurrentNegotiationReply.Value.ReplyValidityTerm!=null && Model.CurrentNegotiationReply.Value.ReplyValidityTerm.MinValue!=null && Model.CurrentNegotiationReply.Value.ReplyValidityTerm.MinValue.HasValue)
                    _nbxValidityTermGen.MinValue=Model.CurrentNegotiationReply.Value.ReplyValidityTerm.MinValue;
                if(Model.CurrentNegotiationReply.Value.ReplyValidityTerm!=null && Model.CurrentNegotiationReply.Value.ReplyValidityTerm.MaxValue!=null && Model.CurrentNegotiationReply.Value.ReplyValidityTerm.MaxValue.HasValue)
                    _nbxValidityTermGen.MaxValue=Model.CurrentNegotiationReply.Value.ReplyValidityTerm.MaxValue;
                // A node identifier is attached only for an enabled node of an existing reply. Its
                // Name matches the box's Name, which ties the model node to this input.
                if(Model.CurrentNegotiationReply.HasValue && Model.CurrentNegotiationReply.Value.ReplyValidityTerm!=null && Model.CurrentNegotiationReply.Value.ReplyValidityTerm.IsEnabled)
                {
                    var nodeId=new MVCViewElementNodeIdentifier(Model.CurrentNegotiationReply.Value.ReplyValidityTerm);
                    nodeId.Name="nbxValidityTermGen";
                    Model.CurrentNegotiationReply.Value.ReplyValidityTerm.NodeId=nodeId;
                }
                AddViewElementInstance("ValidityTermGen",_nbxValidityTermGen);
            }
        }
        public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell2ReplyValidityRow1Cell2Element()
        {
            // Same lazy guard as the other initializers, so this cell and its child are created
            // and registered only once.
            if(_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell2==null)
            {
                _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell2=new MVCViewTableCell(null) {Controller  =this,Id=@"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow4_tdCell2_tblReplyValidity_trRow1_tdCell2",ParentElement=_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1
                };
                // The cell field is assigned before the child initializer runs, so the dropdown
                // created there picks up this cell as its ParentElement instead of null.
                _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                InitializeReplyValidityPeriodP2GenElement();
                // The child is added after its initializer returns, so the field is already set,
                // even when an earlier call had created the dropdown.
                _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell2.ChildElements.Add(_selReplyValidityPeriodP2Gen);
                
                AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow4Cell2ReplyValidityRow1Cell2",_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell2);
            }
        }
        public virtual void InitializeReplyValidityPeriodP2GenElement()
        {
            
            // If the dropdown is created here first, its ParentElement is whatever the cell field
            // holds at that moment, which is null if the cell has not been built yet.
            if(_selReplyValidityPeriodP2Gen==null)
            {
                var txtHelpText=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                _selReplyValidityPeriodP2Gen=new MVCViewSelect("BusinessLine.Tendering.NegotiationReplyEdit.selReplyValidityPeriodP2Gen") {Controller  =this,Id=@"selReplyValidityPeriodP2Gen",Name=@"selReplyValidityPeriodP2Gen",ValueNode=()=>Model.CurrentNegotiationReply.Value.ReplyValidityTermType,ParentElement=_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell2TblReplyValidityTrRow1TdCell2,HelpText=txtHelpText
                ,Title=txtHelpText
                };
                // The dropdown renders without its extra dropdown script and opens to the left.
                _selReplyValidityPeriodP2Gen.LoadMSDropdownScript=false;
                _selReplyValidityPeriodP2Gen.DropDownOrientation=MVCViewEnumDropDownOrientation.Left;
                // One option is created for each entry in ReplyValidityPeriodTypeList. The
                // option's sentence code is the prefix plus the enum member's name, Text is the
                // name, and Value is the underlying integer, so a member with underlying value 3
                // posts "3". An option is Selected only when the reply's current type has a value
                // equal to that entry, so with no current type none is preselected.
                _selReplyValidityPeriodP2Gen.ItemCreator=new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ValidityPeriodTypeValueNode,System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ValidityPeriodTypeDataContract>>(Model.ReplyValidityPeriodTypeList,itemReplyValidityPeriod=>new MVCViewOption("Marketplace.Tendering.ValidityPeriodType." + itemReplyValidityPeriod.Value.ToString()) {Text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemReplyValidityPeriod.Value.ToString()),Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemReplyValidityPeriod.Value).ToString()),Selected=Model.CurrentNegotiationReply.Value.ReplyValidityTermType.HasValue && Model.CurrentNegotiationReply.Value.ReplyValidityTermType.Value.Equals(itemReplyValidityPeriod.Value)});
                // Registers the sentence-code prefix used by the option texts above, and AddIfNew
                // keeps it from being added twice when the screen is rebuilt.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ValidityPeriodType");
                // Same rule as for the numeric box: only an enabled node of an existing reply gets
                // an identifier named after this dropdown.
                if(Model.CurrentNegotiationReply.HasValue && Model.CurrentNegotiationReply.Value.ReplyValidityTermType!=null && Model.CurrentNegotiationReply.Value.ReplyValidityTermType.IsEnabled)
                {
                    var nodeId=new MVCViewElementNodeIdentifier(Model.CurrentNegotiationReply.Value.ReplyValidityTermType);
                    nodeId.Name="selReplyValidityPeriodP2Gen";
                    Model.CurrentNegotiationReply.Value.ReplyValidityTermType.NodeId=nodeId;
                }
                AddViewElementInstance("ReplyValidityPeriodP2Gen",_selReplyValidityPeriodP2Gen);
            }
        }
        public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow4Cell3Element()
        {
            if(_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell3==null)
            {
                // A leaf cell with no child elements and the CSS class Validation.
                _fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell3=new MVCViewTableCell(null) {Controller  =this,Id=@"fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow4_tdCell3",CssClass=@"Validation",ParentElement=_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4
                };
                
                AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow4Cell3",_fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4TdCell3);
            }
        }
        public virtual void InitializeReplyingAuthorityP2GenElement()
        {
            
            if(_fdsReplyingAuthorityP2Gen==null)
            {
                // A single wrapper supplies HelpText, Title and Legend, so all three show the same
                // text. SentenceCode names a separate help-text entry for the fieldset.
                var txtReplyingAuthority=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Replying Authority");
                _fdsReplyingAuthorityP2Gen=new MVCViewFieldSet("BusinessLine.Tendering.NegotiationReplyEdit.fdsReplyingAuthorityP2Gen") {Controller  =this,Id=@"fdsReplyingAuthorityP2Gen",ParentElement=_stpGeneralInfo,HelpText=txtReplyingAuthority
                ,Title=txtReplyingAuthority
                ,Legend=txtReplyingAuthority,SentenceCode=@"BusinessLine.Tendering.NegotiationReplyEdit.fdsReplyingAuthorityP2Gen.ScreenElementHelpText"};
                _fdsReplyingAuthorityP2Gen.ChildElements=new MVCViewElementCollection<MVCViewElement>();
                // The content zone is built first so that its field is set before it is added as
                // the fieldset's only child.
                InitializeReplyingAuthorityP2GenReplyingCompanyContentZoneElement();
                _fdsReplyingAuthorityP2Gen.ChildElements.Add(_fdsReplyingAuthorityP2GenCtzReplyingCompanyContentZone);
                
                AddViewElementInstance("ReplyingAuthorityP2Gen",_fdsReplyingAuthorityP2Gen);
            }
        }

    }
}
