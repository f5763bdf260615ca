/*
 * Builds, on first use, three cells of one report-generation row: a label cell, a cell holding a
 * template dropdown tied to the model, and a cell holding a create-from-template button and an
 * upload button. Each Initialize method creates its element only while the backing field is still
 * null, then builds the element's children and appends them in order. Each cell reads the row
 * field as its ParentElement when it is constructed, so a row that is still null at that moment
 * leaves the cell without a parent. The create button posts the dropdown's current value to the
 * CreateAssessmentReport action over AJAX.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   public abstract partial class BidsAssessmentReportControllerGenerated :
      BusinessLineControllerBase<
      BidsAssessmentReportModel
      >
   {
     #region MVCViewTableCell - fdsReportSection_tbltbGenerateReport_trtrGenerateReport_tdCell1
     public virtual void InitializeReportSectiontbGenerateReporttrGenerateReportCell1Element() 
     {
      // The null guard makes repeated calls do nothing, so the label is never appended to the cell
      // twice.
      if (this._fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdCell1 == null) 
      {
         this._fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdCell1 = new MVCViewTableCell(null) {Controller = this,Id="fdsReportSection_tbltbGenerateReport_trtrGenerateReport_tdCell1",CssClass="Label",ParentElement=_fdsReportSectionTbltbGenerateReportTrtrGenerateReport,ChildElements = new MVCViewElementCollection<MVCViewElement>()
         };
         // The cell field is assigned before this call because the label takes that field as its
         // ParentElement; reversing the steps would give the label a null parent.
         InitializeSelectATemplateGenElement();
         _fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdCell1.ChildElements.Add(_lblSelectATemplateGen);
      }
     }
     #region MVCViewLabel - SelectATemplateGen
     public virtual void InitializeSelectATemplateGenElement() 
     {
      if (this._lblSelectATemplateGen == null) 
      {
      // One wrapper instance supplies the help text, title and text alike.
      var __StringValueWrapper__ = new StringValueWrapper("Select a template:");
         this._lblSelectATemplateGen = new MVCViewLabel("BusinessLine.Tendering.BidsAssessmentReport.lblSelectATemplateGen") {Controller = this,Id="lblSelectATemplateGen",ParentElement=_fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdCell1,HelpText=__StringValueWrapper__,Title=__StringValueWrapper__,Text=__StringValueWrapper__
         };
         // This block runs only when Text is a StringFormatValueWrapper. It turns each format
         // value into an object with an empty __ID__ and the value, using an empty string when
         // that value is absent. The list is then stored as JSON in the data-sentencevalues
         // attribute.
         if (_lblSelectATemplateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
         {
            var values = new List<Object>();
            var valueWrapper = _lblSelectATemplateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            foreach (IValueWrapper<string> item in valueWrapper.Values)
            {
               values.Add(new {
               __ID__ = string.Empty,
               __VALUE__ = item.HasValue ? item.Value : string.Empty});
            }

            _lblSelectATemplateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
         }

      }
     }
     #endregion
     #endregion
     #region MVCViewTableCell - fdsReportSection_tbltbGenerateReport_trtrGenerateReport_tdtdGenerateReport
     public virtual void InitializeReportSectiontbGenerateReporttrGenerateReporttdGenerateReportElement() 
     {
      if (this._fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdGenerateReport == null) 
      {
         // This cell and the create-from-template cell are each 50% wide, while the label cell has
         // no width set.
         this._fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdGenerateReport = new MVCViewTableCell(null) {Controller = this,Id="fdsReportSection_tbltbGenerateReport_trtrGenerateReport_tdtdGenerateReport",CssClass="Field",Width = new System.Web.UI.WebControls.Unit("50%"),ParentElement=_fdsReportSectionTbltbGenerateReportTrtrGenerateReport,ChildElements = new MVCViewElementCollection<MVCViewElement>()
         };
         InitializeReportTemplateElement();
         _fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdGenerateReport.ChildElements.Add(_selReportTemplate);
      }
     }
     #region MVCViewSelect - ReportTemplate
     public virtual void InitializeReportTemplateElement() 
     {
      if (this._selReportTemplate == null) 
      {
      // An empty wrapper fills the help text and title, and no Text is set on the select.
      var __StringValueWrapper__ = new StringValueWrapper("");
         // ValueNode is a lambda, so Model.AssessmentReportTemplate is read each time the value is
         // needed. The option list, by contrast, is built from Model.AssessmentReportCatalogs. An
         // option is marked Selected only when the template has a value equal to the item's Id.
         // For example, a template value of 7 selects the catalog item whose Id is 7. An empty
         // template selects no option.
         this._selReportTemplate = new MVCViewSelect("BusinessLine.Tendering.BidsAssessmentReport.selReportTemplate") {Controller = this,Id="selReportTemplate",Name="selReportTemplate",ValueNode = () => { return Model.AssessmentReportTemplate; },ParentElement=_fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdGenerateReport,HelpText=__StringValueWrapper__,Title=__StringValueWrapper__
         ,
         LoadMSDropdownScript = false,
         DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
         ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PDocPrintTemplateModelValueNode, PDocPrintTemplateModel>(Model.AssessmentReportCatalogs,new MVCViewOptionValueNodeCreator<PDocPrintTemplateModelValueNode, PDocPrintTemplateModel>(item => new MVCViewOption(null) {Text = item.Value.Name, Value = item.Value.Id, Selected=Model.AssessmentReportTemplate.HasValue && Model.AssessmentReportTemplate.Value.Equals(item.Value.Id.Value) })
         )}
;
         // The identifier wraps the model node and takes the select's Name. Assigning it to NodeId
         // links the node back to the identifier.
         var commonMvcViewNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.AssessmentReportTemplate);
         commonMvcViewNodeIdentifier.Name = "selReportTemplate";
         Model.AssessmentReportTemplate.NodeId = commonMvcViewNodeIdentifier;
         // This same label wrapper becomes the text of the associated label below.
         commonMvcViewNodeIdentifier.Label = (IValueWrapper<string>)new StringValueWrapper("Select Template:");
         // The label is attached only through AssociatedLabel and is not added to any
         // ChildElements collection. It reuses the select's resource key and has its own Id.
         var label = new MVCViewLabel("BusinessLine.Tendering.BidsAssessmentReport.selReportTemplate") {Id="ReportTemplateLabel",Controller = this,Text = commonMvcViewNodeIdentifier.Label};
         _selReportTemplate.AssociatedLabel = label;
      }
     }
     #endregion
     #endregion
     #region MVCViewTableCell - fdsReportSection_tbltbGenerateReport_trtrGenerateReport_tdtdCreateFromTemplate
     public virtual void InitializeReportSectiontbGenerateReporttrGenerateReporttdCreateFromTemplateElement() 
     {
      if (this._fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdCreateFromTemplate == null) 
      {
         // This cell uses the Validation CSS class even though it holds buttons.
         this._fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdCreateFromTemplate = new MVCViewTableCell(null) {Controller = this,Id="fdsReportSection_tbltbGenerateReport_trtrGenerateReport_tdtdCreateFromTemplate",CssClass="Validation",Width = new System.Web.UI.WebControls.Unit("50%"),ParentElement=_fdsReportSectionTbltbGenerateReportTrtrGenerateReport,ChildElements = new MVCViewElementCollection<MVCViewElement>()
         };
         // The create button is added before the upload button, so it comes first among the cell's
         // children.
         InitializebtnCreateFromTemplateGenElement();
         _fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdCreateFromTemplate.ChildElements.Add(_btnbtnCreateFromTemplateGen);
         InitializebtnUploadNewGenElement();
         _fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdCreateFromTemplate.ChildElements.Add(_btnbtnUploadNewGen);
      }
     }
     #region MVCViewButton - btnCreateFromTemplateGen
     public virtual void InitializebtnCreateFromTemplateGenElement() 
     {
      if (this._btnbtnCreateFromTemplateGen == null) 
      {
      // As with the label, one wrapper is shared by the help text, title and text.
      var __StringValueWrapper__ = new StringValueWrapper("__String_Keys:2002700__");
         this._btnbtnCreateFromTemplateGen = new MVCViewButton("BusinessLine.Tendering.BidsAssessmentReport.btnbtnCreateFromTemplateGen") {Controller = this,Id="btnbtnCreateFromTemplateGen",ParentElement=_fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdCreateFromTemplate,HelpText=__StringValueWrapper__,Title=__StringValueWrapper__,Text=__StringValueWrapper__
         };
         // This block follows the same rule as the label: only a StringFormatValueWrapper Text
         // produces the data-sentencevalues JSON.
         if (_btnbtnCreateFromTemplateGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
         {
            var values = new List<Object>();
            var valueWrapper = _btnbtnCreateFromTemplateGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            foreach (IValueWrapper<string> item in valueWrapper.Values)
            {
               values.Add(new {
               __ID__ = string.Empty,
               __VALUE__ = item.HasValue ? item.Value : string.Empty});
            }

            _btnbtnCreateFromTemplateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
         }

      // On click, a POST goes to BidsAssessmentReport/CreateAssessmentReport in AREA_NAME over
      // AJAX, with the form blocked. The selectedTemplate argument reads _selReportTemplate
      // through a lambda, so the select is resolved when the argument is evaluated rather than
      // now. It must exist by then, and its value is URI-encoded.
      MVCViewElementCallActionTrigger onClick102056 = new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME,ControllerName = "BidsAssessmentReport",ActionName = "CreateAssessmentReport",UseAjax = true,BlockForm = true,Method = HttpVerbs.Post,Arguments = new MVCViewArgumentCollection{
            new MVCViewArgument { Name = "selectedTemplate",Value = new MVCViewFormElementArgumentValue {Element=() => _selReportTemplate,AddEncodeUri=true} }}};
      // The trigger is appended inside the null guard, so it is added only once.
      _btnbtnCreateFromTemplateGen.OnClick.Add(onClick102056);
      // The button is passed here after its trigger is attached, with the same controller and
      // action name that the trigger calls.
      GetServiceActionConfiguration(new string[] { @"BidsAssessmentReport.CreateAssessmentReport"}, _btnbtnCreateFromTemplateGen);
      }
     }
     #endregion
     #endregion
   }
}
