/*
 * Builds the view elements for an opportunities widget configuration screen: a VAT span and a
 * detail link for each row of a companies grid, plus a nested table that holds a procedure-profile
 * filter checkbox. The per-row methods build a new element on every call and bind it to that row's
 * company node, with ids that end in the row index. The table methods form a chain that builds
 * each element once and caches it in a field. Each one sets its own field before calling the child
 * initializer, because the child reads that field as its ParentElement, and then adds the child's
 * field to its collection.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
    {
        /// <summary>
        /// Nothing is cached here, so each grid row gets its own span; the row index makes the id
        /// unique, e.g. row 3 gives tdCompanyVATColumnP2Gen_spnCompanyVAT_3.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompanyVATColumnP2GenCompanyVATElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyVATColumnColumn, AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxTargetCompaniesGrid)
        {
            var __tempEl18 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            __tempEl18.Controller = this;
            __tempEl18.Id = string.Format("tdCompanyVATColumnP2Gen_spnCompanyVAT_{0}", rowIdxTargetCompaniesGrid);
            // ValueNode is a lambda, so item.Value.VAT is read whenever the element evaluates it,
            // not once at this point.
            __tempEl18.ValueNode = () => item.Value.VAT;
            __tempEl18.ParentElement = companyVATColumnColumn;
			// True when the row node has no value or its VAT node has no value; in that case Text
			// becomes null instead of reading through a missing node.
			bool evalNeedsNull = !(item.HasValue && item.Value.VAT.HasValue && item.Value.VAT.HasValue);

			// Text receives the VAT node itself, so the format handling below runs only when that
			// node is a StringFormatValueWrapper.
			__tempEl18.Text = evalNeedsNull ? null : (item.Value.VAT);
			// The as-cast gives null for any other wrapper type or for a null Text, and then no
			// data-sentencevalues attribute is written.
			var tempEl18_text2 = __tempEl18.Text as StringFormatValueWrapper;
			if (tempEl18_text2 != null)
			{
				// Builds one entry per format value, each with an empty Default and the value or
				// an empty string when it is missing, e.g. values [a, missing] give
				// [{Default:"",Value:a},{Default:"",Value:""}].
				var tempElVals2 = new List<object>();
				foreach (var tempEl18_text2Val in tempEl18_text2.Values)
					tempElVals2.Add(new
					{
						Default = string.Empty,
						Value = tempEl18_text2Val.HasValue ? tempEl18_text2Val.Value : string.Empty
					});
				// The list is serialized through the HTML-attribute helper and stored on the span
				// for the rendered markup to read.
				__tempEl18.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempElVals2);
			}
			// The model node is linked back to this element only when the row has a value and its
			// VAT node exists and is enabled; otherwise the node's NodeId is left as it was.
			if ((item.HasValue && (item.Value.VAT != null && item.Value.VAT.IsEnabled)))
			{
				var __tempElNodeId43 = new MVCViewElementNodeIdentifier(item.Value.VAT);
				// The node name uses the same format string as the span Id, so for a given row the
				// node name and the element id are equal.
				__tempElNodeId43.Name = string.Format("tdCompanyVATColumnP2Gen_spnCompanyVAT_{0}", rowIdxTargetCompaniesGrid);
				item.Value.VAT.NodeId = __tempElNodeId43;
			}
			return __tempEl18;
        }
        
        /// <summary>
        /// A new link is built for each row on every call, with the id lnkCompanyLink_{row}, e.g.
        /// lnkCompanyLink_0 for the first row.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeCompanyLinkElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyDetailColumnColumn, AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode item, int rowIdxTargetCompaniesGrid)
        {
            // A single wrapper instance serves as HelpText, Title and Text, so all three show the
            // same value.
            var __temp__helpText85 = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Detail");
            var __tempEl19 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.OpportunitiesWidgetConfiguration.lnkCompanyLink@");
            __tempEl19.Controller = this;
            __tempEl19.Id = string.Format("lnkCompanyLink_{0}", rowIdxTargetCompaniesGrid);
            __tempEl19.CssClass = "WidgetLink AskForARecommendationCompanyLink";
            __tempEl19.ParentElement = companyDetailColumnColumn;
            __tempEl19.HelpText = __temp__helpText85;
            __tempEl19.Title = __temp__helpText85;
            __tempEl19.Text = __temp__helpText85;
            // OpenInNewWindow is a delegate that always returns false, so the link opens no
            // browser window; the click trigger below opens a modal instead.
            __tempEl19.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
			// Same handling as in the span method, applied to the shared wrapper; it adds the
			// attribute only when that wrapper is a StringFormatValueWrapper.
			var tempEl19_text2 = __tempEl19.Text as StringFormatValueWrapper;
			if (tempEl19_text2 != null)
			{
				var tempElVals2 = new List<object>();
				foreach (var tempEl19_text2Val in tempEl19_text2.Values)
					tempElVals2.Add(new
					{
						Default = string.Empty,
						Value = tempEl19_text2Val.HasValue ? tempEl19_text2Val.Value : string.Empty
					});
				__tempEl19.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempElVals2);
			}
            // Clicking the link opens a modal support view, 635 by 600, that calls
            // RedirectToCompanies on RedirectSupportViewSupport in the Tendering area.
            var this__tempEl19_onClick_TriggerCollection = __tempEl19.OnClick;
            var __tempTr376_1_2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger();
			__tempTr376_1_2.DialogWidth = 635;
			__tempTr376_1_2.DialogHeight = 600;
			// With these flags Esc does not close the dialog, ModalClose is on, the iframe shows a
			// scroll bar, the outer scroll bar is off and the title is shown.
			__tempTr376_1_2.EscClose = false;
			__tempTr376_1_2.ModalClose = true;
			__tempTr376_1_2.IframeScrollBar = true;
			__tempTr376_1_2.ShowTitle = true;
			__tempTr376_1_2.ScrollBar = false;
			__tempTr376_1_2.AreaName = "Tendering";
			__tempTr376_1_2.ModalDialogId = "RedirectSupportView";
			__tempTr376_1_2.ControllerName = "RedirectSupportViewSupport";
			__tempTr376_1_2.ActionName = "RedirectToCompanies";
			// The row company's Code goes to the action as the companyCode argument, so each row's
			// link opens the view for its own company.
			__tempTr376_1_2.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "companyCode", Value = item.Value.Code});
			this__tempEl19_onClick_TriggerCollection.Add(__tempTr376_1_2);
			return __tempEl19;
        }
        
        /// <summary>
        /// Root of the lazy chain. If the field is already set, the whole call does nothing and the
        /// existing subtree is kept. The two rows are added in the order row 1, row 2.
        /// </summary>
        public virtual void InitializetblProcedureProfileContextElement()
        {
            if (_tbltblProcedureProfileContext == null)
            {
                // The field is set before the child initializers run, because the row reads
                // _tbltblProcedureProfileContext as its ParentElement.
                _tbltblProcedureProfileContext = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _tbltblProcedureProfileContext.Controller = this;
                _tbltblProcedureProfileContext.Id = "tbltblProcedureProfileContext";
                _tbltblProcedureProfileContext.CssClass = "Form";
                // The parent comes from _fdsfsOpportunitiesContext, cast with as; this method does
                // not initialize that field itself.
                _tbltblProcedureProfileContext.ParentElement = _fdsfsOpportunitiesContext as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
                _tbltblProcedureProfileContext.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializetblProcedureProfileContextRow1ProcedureProfileCheckElement();
                _tbltblProcedureProfileContext.ChildElements.Add(_tbltblProcedureProfileContextTrRow1ProcedureProfileCheck);
                this.InitializetblProcedureProfileContextRow2ProcedureProfileDisplayElement();
                _tbltblProcedureProfileContext.ChildElements.Add(_tbltblProcedureProfileContextTrRow2ProcedureProfileDisplay);
            }
        }
        
        /// <summary>
        /// A row with one cell; it follows the same set-field, build-child, add-child order as the
        /// table above it.
        /// </summary>
        public virtual void InitializetblProcedureProfileContextRow1ProcedureProfileCheckElement()
        {
            if (_tbltblProcedureProfileContextTrRow1ProcedureProfileCheck == null)
            {
                _tbltblProcedureProfileContextTrRow1ProcedureProfileCheck = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _tbltblProcedureProfileContextTrRow1ProcedureProfileCheck.Controller = this;
                _tbltblProcedureProfileContextTrRow1ProcedureProfileCheck.Id = "tbltblProcedureProfileContext_trRow1ProcedureProfileCheck";
                _tbltblProcedureProfileContextTrRow1ProcedureProfileCheck.ParentElement = _tbltblProcedureProfileContext as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
                // Rows hold their children in Cells, not ChildElements, so the cell is added to
                // this collection.
                _tbltblProcedureProfileContextTrRow1ProcedureProfileCheck.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializetblProcedureProfileContextRow1ProcedureProfileCheckCell1Element();
                _tbltblProcedureProfileContextTrRow1ProcedureProfileCheck.Cells.Add(_tbltblProcedureProfileContextTrRow1ProcedureProfileCheckTdCell1);
            }
        }
        
        /// <summary>
        /// This cell holds the nested filter table, so the chain descends from the outer table to a
        /// second table here.
        /// </summary>
        public virtual void InitializetblProcedureProfileContextRow1ProcedureProfileCheckCell1Element()
        {
            if (_tbltblProcedureProfileContextTrRow1ProcedureProfileCheckTdCell1 == null)
            {
                _tbltblProcedureProfileContextTrRow1ProcedureProfileCheckTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tbltblProcedureProfileContextTrRow1ProcedureProfileCheckTdCell1.Controller = this;
                _tbltblProcedureProfileContextTrRow1ProcedureProfileCheckTdCell1.Id = "tbltblProcedureProfileContext_trRow1ProcedureProfileCheck_tdCell1";
                _tbltblProcedureProfileContextTrRow1ProcedureProfileCheckTdCell1.ParentElement = _tbltblProcedureProfileContextTrRow1ProcedureProfileCheck as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
                _tbltblProcedureProfileContextTrRow1ProcedureProfileCheckTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializetblFilterByProcedureProfileElement();
                _tbltblProcedureProfileContextTrRow1ProcedureProfileCheckTdCell1.ChildElements.Add(_tbltblFilterByProcedureProfile);
            }
        }
        
        /// <summary>
        /// An inner table with the FullWidth class, holding one row; its ParentElement is the cell
        /// that adds it.
        /// </summary>
        public virtual void InitializetblFilterByProcedureProfileElement()
        {
            if (_tbltblFilterByProcedureProfile == null)
            {
                _tbltblFilterByProcedureProfile = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _tbltblFilterByProcedureProfile.Controller = this;
                _tbltblFilterByProcedureProfile.Id = "tbltblFilterByProcedureProfile";
                _tbltblFilterByProcedureProfile.CssClass = "FullWidth";
                _tbltblFilterByProcedureProfile.ParentElement = _tbltblProcedureProfileContextTrRow1ProcedureProfileCheckTdCell1 as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
                _tbltblFilterByProcedureProfile.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializetblFilterByProcedureProfileRow1ProcedureProfileCheckElement();
                _tbltblFilterByProcedureProfile.ChildElements.Add(_tbltblFilterByProcedureProfileTrRow1ProcedureProfileCheck);
            }
        }
        
        /// <summary>
        /// The single row of the inner table, whose only cell is _tdByProcedureProfile.
        /// </summary>
        public virtual void InitializetblFilterByProcedureProfileRow1ProcedureProfileCheckElement()
        {
            if (_tbltblFilterByProcedureProfileTrRow1ProcedureProfileCheck == null)
            {
                _tbltblFilterByProcedureProfileTrRow1ProcedureProfileCheck = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _tbltblFilterByProcedureProfileTrRow1ProcedureProfileCheck.Controller = this;
                _tbltblFilterByProcedureProfileTrRow1ProcedureProfileCheck.Id = "tbltblFilterByProcedureProfile_trRow1ProcedureProfileCheck";
                _tbltblFilterByProcedureProfileTrRow1ProcedureProfileCheck.ParentElement = _tbltblFilterByProcedureProfile as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
                _tbltblFilterByProcedureProfileTrRow1ProcedureProfileCheck.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeByProcedureProfileElement();
                _tbltblFilterByProcedureProfileTrRow1ProcedureProfileCheck.Cells.Add(_tdByProcedureProfile);
            }
        }
        
        /// <summary>
        /// A cell with the Field class that holds the checkbox and then its label; the Add order
        /// fixes their order in ChildElements.
        /// </summary>
        public virtual void InitializeByProcedureProfileElement()
        {
            if (_tdByProcedureProfile == null)
            {
                _tdByProcedureProfile = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tdByProcedureProfile.Controller = this;
                _tdByProcedureProfile.Id = "tdByProcedureProfile";
                _tdByProcedureProfile.CssClass = "Field";
                _tdByProcedureProfile.ParentElement = _tbltblFilterByProcedureProfileTrRow1ProcedureProfileCheck as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
                _tdByProcedureProfile.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializechkFilterByProcedureProfileElement();
                _tdByProcedureProfile.ChildElements.Add(_chkchkFilterByProcedureProfile);
                this.InitializelblFilterByProcedureProfileElement();
                _tdByProcedureProfile.ChildElements.Add(_lbllblFilterByProcedureProfile);
            }
        }
        
        /// <summary>
        /// Builds the filter checkbox once; it is built in a local variable and stored in the field
        /// only after its basic properties are set.
        /// </summary>
        public virtual void InitializechkFilterByProcedureProfileElement()
        {
            if (_chkchkFilterByProcedureProfile == null)
            {
                // The help text is an empty string wrapper that is shared by HelpText and Title.
                var __temp_chkchkFilterByProcedureProfile_helpText77 = new StringValueWrapper(@"");
                var __tempEl110 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkFilterByProcedureProfile");
                __tempEl110.Controller = this;
                __tempEl110.Id = "chkchkFilterByProcedureProfile";
                __tempEl110.Name = "chkchkFilterByProcedureProfile";
                // The binding is a lambda, so the model's FilterByProcedureProfile node is read
                // through OpportunityWidgetConfig.Value when evaluated.
                __tempEl110.ValueNode = () => this.Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile;
                // The checkbox is enabled only in the Create or Edit perspective; object.Equals
                // gives false for any other perspective, including a null one.
                __tempEl110.IsEnabled = object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit);
                __tempEl110.ParentElement = _tdByProcedureProfile as global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
                __tempEl110.HelpText = __temp_chkchkFilterByProcedureProfile_helpText77;
                __tempEl110.Title = __temp_chkchkFilterByProcedureProfile_helpText77;
                // The field is set here, before the trigger and node binding below, because both
                // of them go through _chkchkFilterByProcedureProfile.
                _chkchkFilterByProcedureProfile = __tempEl110;
                var this_chkchkFilterByProcedureProfile_onClick_TriggerCollection = _chkchkFilterByProcedureProfile.OnClick;
                // Each click sends an Ajax GET to ChangeFilterByProcedureProfileVisibility on this
                // controller, and the form is blocked while the request is running.
                var __tempTr408_1_2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				__tempTr408_1_2.UseAjax = true;
				__tempTr408_1_2.BlockForm = true;
				__tempTr408_1_2.Method = HttpVerbs.Get;
				__tempTr408_1_2.AreaName = "Tendering";
				__tempTr408_1_2.ControllerName = "OpportunitiesWidgetConfiguration";
				__tempTr408_1_2.ActionName = "ChangeFilterByProcedureProfileVisibility";
				this_chkchkFilterByProcedureProfile_onClick_TriggerCollection.Add(__tempTr408_1_2);
				// The same rule as for the VAT span: the model node gets a NodeId only when the
				// config has a value and the node exists and is enabled.
				if ((this.Model.OpportunityWidgetConfig.HasValue && (this.Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile != null && this.Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile.IsEnabled)))
				{
					var __tempElNodeId44 = new MVCViewElementNodeIdentifier(this.Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile);
					// The node name equals the checkbox Id and Name, so the model node and the
					// posted field share one identifier.
					__tempElNodeId44.Name = "chkchkFilterByProcedureProfile";
					this.Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile.NodeId = __tempElNodeId44;
				}
				// Passes the checkbox together with the key of its click action to
				// GetServiceActionConfiguration, which runs once, when the checkbox is first
				// built.
				this.GetServiceActionConfiguration(new string[] {"OpportunitiesWidgetConfiguration.ChangeFilterByProcedureProfileVisibility"}, _chkchkFilterByProcedureProfile);
            }
        }
    }
}
