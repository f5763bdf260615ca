/*
 * Builds the per-row view elements for three columns of a procurement-contract grid: a
 * confirmation-date cell, an approval-date cell and a state cell. Each method takes three inputs:
 * the column element that becomes the parent, the row's value node, and the row index. It returns
 * a configured element whose Id embeds that index, so elements from different rows never share an
 * Id. Each date column gets two siblings under the same parent, a read-only date box and a "-"
 * span, whose visibility delegates test opposite conditions on the same date node, so whenever
 * both are evaluated together exactly one of them is visible. The date boxes read the time zone
 * from this controller's Model, so Model must be populated before these initializers run, and
 * every method is virtual so a derived controller can replace the construction of a single cell.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Web.UI;
    using System.CodeDom.Compiler;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Wizards;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Metadata;

    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel> {
        
        // Element initializers

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeProcurementContractConfirmationDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement procurementContractConfirmationDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxProcurementContracts) {
            // Builds the read-only date box for the confirmation-date cell of row
            // rowIdxProcurementContracts. One empty-string wrapper is created here and reused
            // below for both HelpText and Title, so the two properties point to the same wrapper
            // object.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper procurementContractConfirmationDateHelpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbProcurementContractConfirmationDateElement;
            // The box is filled in through this temporary and only then assigned to
            // dtmbProcurementContractConfirmationDateElement, so the working-hours and node-id
            // steps further down operate on a fully configured element.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbProcurementContractConfirmationDateElement1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(@"BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate@");
            #line 1067 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            dtmbProcurementContractConfirmationDateElement1.Controller = this;

            #line default
            #line hidden
            #line 1067 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // Id and Name use the same row-suffixed text, e.g. row 4 gives
            // "dtmbProcurementContractConfirmationDate_4" for both, so every row's box gets a
            // distinct Id and Name in the grid.
            dtmbProcurementContractConfirmationDateElement1.Id = string.Format("dtmbProcurementContractConfirmationDate_{0}", rowIdxProcurementContracts);

            #line default
            #line hidden
            #line 1067 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            dtmbProcurementContractConfirmationDateElement1.Name = string.Format("dtmbProcurementContractConfirmationDate_{0}", rowIdxProcurementContracts);

            #line default
            #line hidden
            #line 1067 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // ValueNode is a delegate, so item.Value.ConfirmationDate is read each time it is
            // invoked rather than once now; the lambda keeps a reference to item for as long as
            // the element keeps the delegate.
            dtmbProcurementContractConfirmationDateElement1.ValueNode = () => 
            { return item.Value.ConfirmationDate; };

            #line default
            #line hidden
            #line 1067 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // Visible only while the confirmation date has a value; the span from
            // InitializeProcurementContractConfirmationDateNullableElement tests the negation, so
            // the cell shows either this box or the dash. Like ValueNode, the test runs when the
            // wrapper is evaluated, not here.
            dtmbProcurementContractConfirmationDateElement1.IsVisible = new DelegateValueWrapper<bool?>(() => 
            { return item.Value.ConfirmationDate.HasValue; });

            #line default
            #line hidden
            #line 1067 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // Fixed to false, so the box always renders as display-only; this flag is separate
            // from the value node's own IsEnabled, which the guard further down checks.
            dtmbProcurementContractConfirmationDateElement1.IsEnabled = false;

            #line default
            #line hidden
            #line 1067 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // The parent is the column passed in; the nullable span is attached to the same
            // column, which makes the two elements siblings in one cell.
            dtmbProcurementContractConfirmationDateElement1.ParentElement = procurementContractConfirmationDateColumn;

            #line default
            #line hidden
            #line 1067 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            dtmbProcurementContractConfirmationDateElement1.HelpText = procurementContractConfirmationDateHelpTextValueWrapper;

            #line default
            #line hidden
            #line 1067 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            dtmbProcurementContractConfirmationDateElement1.Title = procurementContractConfirmationDateHelpTextValueWrapper;

            #line default
            #line hidden
            #line 1067 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // Unlike ValueNode, Value is read once here, so it holds the node object that
            // ConfirmationDate returned at the moment the element was built.
            dtmbProcurementContractConfirmationDateElement1.Value = item.Value.ConfirmationDate;

            #line default
            #line hidden
            #line 1067 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // Reads TimeZoneCode from this controller's Model at initialization, so Model must
            // already be set; every row reads the same Model property.
            dtmbProcurementContractConfirmationDateElement1.TimeZoneCode = this.Model.TimeZoneCode;

            #line default
            #line hidden
            #line 1067 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            dtmbProcurementContractConfirmationDateElement1.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.ISODate;
            // From here on the element is handled through its final variable; both variables refer
            // to the same object.
            dtmbProcurementContractConfirmationDateElement = dtmbProcurementContractConfirmationDateElement1;
            #line 1075 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // ValidateWorkingHours receives the finished element and the key
            // "item_ConfirmationDate"; the call runs once, here, and its result is what the
            // BooleanValueWrapper holds afterwards.
            dtmbProcurementContractConfirmationDateElement.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbProcurementContractConfirmationDateElement, @"item_ConfirmationDate"));

            #line default
            #line hidden
            #line 1076 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // A node id is attached only when the row has a value, the date node object is not
            // null and that node is itself enabled. Because && short-circuits, item.Value is read
            // only after item.HasValue is true, and ReferenceEquals checks the reference directly
            // without any overloaded equality on the node type.
            if (item.HasValue && !object.ReferenceEquals(item.Value.ConfirmationDate, null) && item.Value.ConfirmationDate.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbProcurementContractConfirmationDateNodeId;
                // The identifier is built from the date node itself, the same node bound to the
                // box through ValueNode and Value.
                dtmbProcurementContractConfirmationDateNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ConfirmationDate);

                #line default
                #line hidden
                #line 1079 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
                // The identifier name carries a "_txt_" infix, e.g. row 2 gives
                // "dtmbProcurementContractConfirmationDate_txt_2", which differs from the box's Id
                // and Name "dtmbProcurementContractConfirmationDate_2".
                dtmbProcurementContractConfirmationDateNodeId.Name = string.Format("dtmbProcurementContractConfirmationDate_txt_{0}", rowIdxProcurementContracts);

                #line default
                #line hidden
                #line 1077 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
                // Stores the identifier on the value node, so later readers of this node's NodeId
                // find it; when the guard fails, the node's NodeId is left as it was.
                item.Value.ConfirmationDate.NodeId = dtmbProcurementContractConfirmationDateNodeId;
            }

            // Returned in every case, with or without a node id having been attached.
            return dtmbProcurementContractConfirmationDateElement;
        }

        /// <summary>
        /// Builds the dash placeholder for the confirmation-date cell of the same row; it gets only
        /// an Id, a visibility rule, a parent and fixed text, with no Name and no value binding.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeProcurementContractConfirmationDateNullableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement procurementContractConfirmationDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxProcurementContracts) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnProcurementContractConfirmationDateNullableElement;
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnProcurementContractConfirmationDateNullableElement1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            #line 1087 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            spnProcurementContractConfirmationDateNullableElement1.Controller = this;

            #line default
            #line hidden
            #line 1087 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // e.g. row 4 gives "spnProcurementContractConfirmationDateNullable_4"; no Name is set
            // here, unlike the date box.
            spnProcurementContractConfirmationDateNullableElement1.Id = string.Format("spnProcurementContractConfirmationDateNullable_{0}", rowIdxProcurementContracts);

            #line default
            #line hidden
            #line 1087 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // The negation of the date box's rule: visible only while ConfirmationDate has no
            // value, evaluated lazily through the wrapper.
            spnProcurementContractConfirmationDateNullableElement1.IsVisible = new DelegateValueWrapper<bool?>(() => 
            { return !item.Value.ConfirmationDate.HasValue; });

            #line default
            #line hidden
            #line 1087 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // Same parent column as the date box from
            // InitializeProcurementContractConfirmationDateElement, so both land in one cell.
            spnProcurementContractConfirmationDateNullableElement1.ParentElement = procurementContractConfirmationDateColumn;
            spnProcurementContractConfirmationDateNullableElement = spnProcurementContractConfirmationDateNullableElement1;
            
            #line 1088 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // Plain fixed text, so the cell reads "-" whenever there is no confirmation date.
            spnProcurementContractConfirmationDateNullableElement.Text = new StringValueWrapper("-");

            #line default
            #line hidden
            #line 1088 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
            // Only a StringFormatValueWrapper carries a list of Values to expose; any other
            // wrapper type, or null, fails this type test, and the span then gets no
            // data-sentencevalues attribute.
            if (spnProcurementContractConfirmationDateNullableElement.Text is StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> spnProcurementContractConfirmationDateNullableElementDataAttribute;
                // Entries are collected in a list, so their order follows the order of the
                // wrapper's Values.
                spnProcurementContractConfirmationDateNullableElementDataAttribute = new System.Collections.Generic.List<object>();

                #line default
                #line hidden
                #line 1090 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
                StringFormatValueWrapper spnProcurementContractConfirmationDateNullableElementSentence;
                spnProcurementContractConfirmationDateNullableElementSentence = spnProcurementContractConfirmationDateNullableElement.Text as StringFormatValueWrapper;

                #line default
                #line hidden
                #line 1091 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
                // Each value becomes one entry with an empty Key; a value wrapper without a value
                // contributes an empty string, so the list always has exactly as many entries as
                // Values.
                foreach (var valueWrapper in spnProcurementContractConfirmationDateNullableElementSentence.Values)
                {
                    #line default
                    #line hidden
                    #line 1093 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
                    spnProcurementContractConfirmationDateNullableElementDataAttribute.Add(new {Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});

                    #line default
                    #line hidden
                }

                #line default
                #line hidden
                #line 1095 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractConfirmationDate.rhtml"
                // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                // data-sentencevalues attribute, e.g. values "A" and one with no value yield two
                // entries whose Values are "A" and "".
                spnProcurementContractConfirmationDateNullableElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnProcurementContractConfirmationDateNullableElementDataAttribute);
            }

            // Returned with its Text set, whether or not the attribute was written.
            return spnProcurementContractConfirmationDateNullableElement;
        }

        /// <summary>
        /// Same construction as the confirmation-date box, bound to ApprovalDate instead; the
        /// element key string, the Id and Name prefix, and the working-hours key differ.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeProcurementContractApprovalDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement procurementContractApprovalDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxProcurementContracts) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper procurementContractApprovalDateHelpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbProcurementContractApprovalDateElement;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbProcurementContractApprovalDateElement1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(@"BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate@");
            #line 1245 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            dtmbProcurementContractApprovalDateElement1.Controller = this;

            #line default
            #line hidden
            #line 1245 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // Id and Name share the row-suffixed text, e.g. row 0 gives
            // "dtmbProcurementContractApprovalDate_0" for both.
            dtmbProcurementContractApprovalDateElement1.Id = string.Format("dtmbProcurementContractApprovalDate_{0}", rowIdxProcurementContracts);

            #line default
            #line hidden
            #line 1245 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            dtmbProcurementContractApprovalDateElement1.Name = string.Format("dtmbProcurementContractApprovalDate_{0}", rowIdxProcurementContracts);

            #line default
            #line hidden
            #line 1245 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // A delegate, so ApprovalDate is re-read on each invocation rather than captured now.
            dtmbProcurementContractApprovalDateElement1.ValueNode = () => 
            { return item.Value.ApprovalDate; };

            #line default
            #line hidden
            #line 1245 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // Visible only while ApprovalDate has a value;
            // InitializeAwardApprovalDateNullableElement shows the dash in the opposite case.
            dtmbProcurementContractApprovalDateElement1.IsVisible = new DelegateValueWrapper<bool?>(() => 
            { return item.Value.ApprovalDate.HasValue; });

            #line default
            #line hidden
            #line 1245 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // Always display-only, independent of the ApprovalDate node's own IsEnabled flag
            // checked below.
            dtmbProcurementContractApprovalDateElement1.IsEnabled = false;

            #line default
            #line hidden
            #line 1245 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // Shares this parent column with the span built by
            // InitializeAwardApprovalDateNullableElement.
            dtmbProcurementContractApprovalDateElement1.ParentElement = procurementContractApprovalDateColumn;

            #line default
            #line hidden
            #line 1245 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // HelpText and Title share the single empty-string wrapper created at the top of the
            // method.
            dtmbProcurementContractApprovalDateElement1.HelpText = procurementContractApprovalDateHelpTextValueWrapper;

            #line default
            #line hidden
            #line 1245 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            dtmbProcurementContractApprovalDateElement1.Title = procurementContractApprovalDateHelpTextValueWrapper;

            #line default
            #line hidden
            #line 1245 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // Read once at initialization, unlike the lazy ValueNode above.
            dtmbProcurementContractApprovalDateElement1.Value = item.Value.ApprovalDate;

            #line default
            #line hidden
            #line 1245 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // Depends on Model being set before this initializer runs, as for the
            // confirmation-date box.
            dtmbProcurementContractApprovalDateElement1.TimeZoneCode = this.Model.TimeZoneCode;

            #line default
            #line hidden
            #line 1245 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            dtmbProcurementContractApprovalDateElement1.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.ISODate;
            dtmbProcurementContractApprovalDateElement = dtmbProcurementContractApprovalDateElement1;
            #line 1253 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // Runs ValidateWorkingHours once on the finished element with the key
            // "item_ApprovalDate" and wraps its result.
            dtmbProcurementContractApprovalDateElement.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbProcurementContractApprovalDateElement, @"item_ApprovalDate"));

            #line default
            #line hidden
            #line 1254 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // Same guard as for the confirmation date: row has a value, node reference is not
            // null, node is enabled, checked left to right with short-circuiting.
            if (item.HasValue && !object.ReferenceEquals(item.Value.ApprovalDate, null) && item.Value.ApprovalDate.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbProcurementContractApprovalDateNodeId;
                dtmbProcurementContractApprovalDateNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ApprovalDate);

                #line default
                #line hidden
                #line 1257 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
                // e.g. row 0 gives "dtmbProcurementContractApprovalDate_txt_0", distinct from the
                // box's own Id and Name.
                dtmbProcurementContractApprovalDateNodeId.Name = string.Format("dtmbProcurementContractApprovalDate_txt_{0}", rowIdxProcurementContracts);

                #line default
                #line hidden
                #line 1255 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
                // Attaches the identifier to the ApprovalDate node; skipped rows keep their node's
                // existing NodeId.
                item.Value.ApprovalDate.NodeId = dtmbProcurementContractApprovalDateNodeId;
            }

            // Returned whether or not the guarded block ran.
            return dtmbProcurementContractApprovalDateElement;
        }

        /// <summary>
        /// Dash placeholder paired with the approval-date box. Its Id prefix is
        /// "spnAwardApprovalDateNullable" rather than following the ProcurementContract naming of
        /// the other elements, so anything that looks these spans up by Id must use that prefix,
        /// e.g. row 1 gives "spnAwardApprovalDateNullable_1".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAwardApprovalDateNullableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement procurementContractApprovalDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxProcurementContracts) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAwardApprovalDateNullableElement;
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAwardApprovalDateNullableElement1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            #line 1265 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            spnAwardApprovalDateNullableElement1.Controller = this;

            #line default
            #line hidden
            #line 1265 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            spnAwardApprovalDateNullableElement1.Id = string.Format("spnAwardApprovalDateNullable_{0}", rowIdxProcurementContracts);

            #line default
            #line hidden
            #line 1265 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // Visible only while ApprovalDate has no value, the exact negation of the
            // approval-date box's rule.
            spnAwardApprovalDateNullableElement1.IsVisible = new DelegateValueWrapper<bool?>(() => 
            { return !item.Value.ApprovalDate.HasValue; });

            #line default
            #line hidden
            #line 1265 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // Attached to the approval-date column passed in, the same parent the date box
            // receives.
            spnAwardApprovalDateNullableElement1.ParentElement = procurementContractApprovalDateColumn;
            spnAwardApprovalDateNullableElement = spnAwardApprovalDateNullableElement1;
            
            #line 1266 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // Fixed text, so an approval-date cell without a date reads "-".
            spnAwardApprovalDateNullableElement.Text = new StringValueWrapper("-");

            #line default
            #line hidden
            #line 1266 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
            // The sentence-values attribute is written only for a StringFormatValueWrapper; other
            // wrapper types or null skip it.
            if (spnAwardApprovalDateNullableElement.Text is StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> spnAwardApprovalDateNullableElementDataAttribute;
                spnAwardApprovalDateNullableElementDataAttribute = new System.Collections.Generic.List<object>();

                #line default
                #line hidden
                #line 1268 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
                StringFormatValueWrapper spnAwardApprovalDateNullableElementSentence;
                spnAwardApprovalDateNullableElementSentence = spnAwardApprovalDateNullableElement.Text as StringFormatValueWrapper;

                #line default
                #line hidden
                #line 1269 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
                // One entry per value, in order, with an empty Key.
                foreach (var valueWrapper in spnAwardApprovalDateNullableElementSentence.Values)
                {
                    #line default
                    #line hidden
                    #line 1271 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
                    // A value wrapper without a value still adds an entry, holding an empty
                    // string, so positions stay aligned with Values.
                    spnAwardApprovalDateNullableElementDataAttribute.Add(new {Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});

                    #line default
                    #line hidden
                }

                #line default
                #line hidden
                #line 1273 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.dtmbProcurementContractApprovalDate.rhtml"
                // Stores the serialized entry list on the span as data-sentencevalues.
                spnAwardApprovalDateNullableElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnAwardApprovalDateNullableElementDataAttribute);
            }

            // Returned with Text set in every case.
            return spnAwardApprovalDateNullableElement;
        }

        /// <summary>
        /// Builds the state cell of the row as a single span showing the row's state label. Unlike
        /// the date cells it has no visibility rule and no paired placeholder.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeProcurementContractStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement procurementContractStateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxProcurementContracts) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnProcurementContractStateElement;
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnProcurementContractStateElement1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            #line 796 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnProcurementContractState.rhtml"
            spnProcurementContractStateElement1.Controller = this;

            #line default
            #line hidden
            #line 796 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnProcurementContractState.rhtml"
            // e.g. row 5 gives "spnProcurementContractState_5"; no Name is set.
            spnProcurementContractStateElement1.Id = string.Format("spnProcurementContractState_{0}", rowIdxProcurementContracts);

            #line default
            #line hidden
            #line 796 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnProcurementContractState.rhtml"
            // The only element placed in the state column by this method.
            spnProcurementContractStateElement1.ParentElement = procurementContractStateColumn;
            spnProcurementContractStateElement = spnProcurementContractStateElement1;
            #line 797 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnProcurementContractState.rhtml"
            // The label is used only when the row has a value and the label wrapper itself has
            // one; otherwise Text is null. The && short-circuits, so item.Value is never read for
            // a row without a value.
            spnProcurementContractStateElement.Text = item.HasValue && item.Value.StateLabel.HasValue ? item.Value.StateLabel : null;

            #line default
            #line hidden
            #line 797 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnProcurementContractState.rhtml"
            // When Text is null the type test is false, so an empty row gets no
            // data-sentencevalues attribute; a label that is a StringFormatValueWrapper exposes
            // its arguments through it.
            if (spnProcurementContractStateElement.Text is StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> spnProcurementContractStateElementDataAttribute;
                spnProcurementContractStateElementDataAttribute = new System.Collections.Generic.List<object>();

                #line default
                #line hidden
                #line 799 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnProcurementContractState.rhtml"
                StringFormatValueWrapper spnProcurementContractStateElementSentence;
                // The cast succeeds because the type test above already passed.
                spnProcurementContractStateElementSentence = spnProcurementContractStateElement.Text as StringFormatValueWrapper;

                #line default
                #line hidden
                #line 800 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnProcurementContractState.rhtml"
                // Each argument of the formatted label becomes one entry, in order.
                foreach (var valueWrapper in spnProcurementContractStateElementSentence.Values)
                {
                    #line default
                    #line hidden
                    #line 802 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnProcurementContractState.rhtml"
                    // The Key is always empty; an argument without a value becomes an empty
                    // string.
                    spnProcurementContractStateElementDataAttribute.Add(new {Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});

                    #line default
                    #line hidden
                }

                #line default
                #line hidden
                #line 804 "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnProcurementContractState.rhtml"
                // Serialized onto the span the same way as for the date placeholders.
                spnProcurementContractStateElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnProcurementContractStateElementDataAttribute);
            }

            // Returned with Text set to the label or to null.
            return spnProcurementContractStateElement;
        }
    }
}
