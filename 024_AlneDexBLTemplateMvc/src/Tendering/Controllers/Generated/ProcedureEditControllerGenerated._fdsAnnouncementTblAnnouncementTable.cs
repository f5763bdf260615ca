/*
 * Builds, on first use, the view elements for part of the announcement table on the procedure edit
 * screen: the numeric year box for the national official notice, the validation cell of the notice
 * number row, and the publication platform row with its label cell and field cell. Each
 * initializer creates its element only while the backing field is null, stores it in that field
 * and registers it under a fixed key through AddViewElementInstance. Parent initializers store
 * themselves before calling child initializers, because each child reads the parent field as its
 * ParentElement. Visibility, enablement, limits and values come from the ProcedureRequestModel
 * held in Model.CurrentRequest.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>  {

        #region Primitive View Elements

        /// <summary>
        ///  Instance of _fdsAnnouncementTblAnnouncementTable generated element
        /// </summary>
        protected MVCViewTable _fdsAnnouncementTblAnnouncementTable = null;
        /// <summary>
        ///  Instance of _trNationalOfficialNoticeNumberRow generated element
        /// </summary>
        protected MVCViewTableRow _trNationalOfficialNoticeNumberRow = null;
        /// <summary>
        ///  Instance of _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3 generated element
        /// </summary>
        protected MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3 = null;
        /// <summary>
        ///  Instance of _lblNationalOfficialNoticeYearLabel generated element
        /// </summary>
        protected MVCViewLabel _lblNationalOfficialNoticeYearLabel = null;
        /// <summary>
        ///  Instance of _nbxNationalOfficialNoticeYearBox generated element
        /// </summary>
        protected MvcViewNumericBox _nbxNationalOfficialNoticeYearBox = null;
        /// <summary>
        ///  Instance of _trNationalOfficialNoticeNumberRowTdCell3 generated element
        /// </summary>
        protected MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell3 = null;
        /// <summary>
        ///  Instance of _trNationalOfficialNoticePlatformRow generated element
        /// </summary>
        protected MVCViewTableRow _trNationalOfficialNoticePlatformRow = null;
        /// <summary>
        ///  Instance of _trNationalOfficialNoticePlatformRowTdCell1 generated element
        /// </summary>
        protected MVCViewTableCell _trNationalOfficialNoticePlatformRowTdCell1 = null;
        /// <summary>
        ///  Instance of _lblNationalOfficialPublishingNoticePlatformLabel generated element
        /// </summary>
        protected MVCViewLabel _lblNationalOfficialPublishingNoticePlatformLabel = null;
        /// <summary>
        ///  Instance of _trNationalOfficialNoticePlatformRowTdCell2 generated element
        /// </summary>
        protected MVCViewTableCell _trNationalOfficialNoticePlatformRowTdCell2 = null;
        /// <summary>
        ///  Instance of _txtNationalOfficialPublishingNoticePlatformBox generated element
        /// </summary>
        protected MVCViewTextBox _txtNationalOfficialPublishingNoticePlatformBox = null;
        /// <summary>
        ///  Instance of _trNationalOfficialNoticePlatformRowTdCell3 generated element
        /// </summary>
        protected MVCViewTableCell _trNationalOfficialNoticePlatformRowTdCell3 = null;
        #endregion
        /// <summary>
        /// Creates the year box once; any later call does nothing while the field is set. Its
        /// ParentElement and AssociatedLabel are read from
        /// _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3
        /// and _lblNationalOfficialNoticeYearLabel at the moment this runs, so those elements must
        /// be initialized first or the box keeps null references.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticeYearBoxElement() {
            if(_nbxNationalOfficialNoticeYearBox == null) {
                // The one empty wrapper serves as both HelpText and Title, so the box carries no
                // help or title text of its own.
                StringValueWrapper defaultValue = new StringValueWrapper("");
                // controllerReference is only another name for this, used for the field assignment
                // below.
                ProcedureEditControllerGenerated controllerReference = this;
                // IsVisible is a lambda over the model: the field must be visible and
                // IsRequestWithoutNationalOfficialNoticeYear false. IsEnabled is a plain bool
                // computed once here: true only when the field is enabled,
                // NationalOfficialPlatformOriginated has a value equal to false, and the
                // perspective is not ViewProcedure. For example, a request whose
                // NationalOfficialPlatformOriginated is null gives a disabled box even when the
                // field itself is enabled.
                MvcViewNumericBox _nbxNationalOfficialNoticeYearBoxNonGenerated = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxNationalOfficialNoticeYearBox") {
                    Controller = this ,
                    Id = "nbxNationalOfficialNoticeYearBox",
                    Name = "nbxNationalOfficialNoticeYearBox",
                    ValueNode = () => { return ((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear; } ,
                    Width = new Unit("50px"),
                    IsVisible = new DelegateValueWrapper<bool?>( ()=> {return Convert.ToBoolean(((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear.IsVisible) && Convert.ToBoolean(!Model.IsRequestWithoutNationalOfficialNoticeYear.Value); } ) ,
                    IsEnabled = Convert.ToBoolean(((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear.IsEnabled) && Convert.ToBoolean(((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialPlatformOriginated.HasValue && Equals(((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialPlatformOriginated.Value,false)) && Convert.ToBoolean(!Equals(Model.CurrentPerspective,ProcedureEditPerspectiveEnum.ViewProcedure)) ,
					ParentElement = _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell3,
                    HelpText = defaultValue,
                    Title = defaultValue
                };
                // The box goes into the field before the remaining steps, because they work
                // through the field rather than the local.
                controllerReference._nbxNationalOfficialNoticeYearBox = _nbxNationalOfficialNoticeYearBoxNonGenerated;
                 _nbxNationalOfficialNoticeYearBox.AssociatedLabel = _lblNationalOfficialNoticeYearLabel;
                 // Uses the integer number mask, which fits a year value.
                 _nbxNationalOfficialNoticeYearBox.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
                 _nbxNationalOfficialNoticeYearBox.Value = ((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear;
                // A minimum is copied only when the model supplies one; otherwise no minimum is
                // set here, unlike the maximum below.
                if (((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear!=null&&((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear.MinValue!=null&&((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear.MinValue.HasValue) {
                     _nbxNationalOfficialNoticeYearBox.MinValue = ((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear.MinValue;
                }
                // The model's maximum wins whenever it has a value.
                if (((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear!=null&&((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear.MaxValue!=null&&((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear.MaxValue.HasValue) {
                     _nbxNationalOfficialNoticeYearBox.MaxValue = ((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear.MaxValue;
                }
                else {
                     // Without a model maximum the cap is 9999, the largest four-digit number, so
                     // an entered year is held to four digits.
                     _nbxNationalOfficialNoticeYearBox.MaxValue = new IntValueWrapper(9999);
                }
                // The node identifier, which ties the model field back to this box's name, label
                // text and sentence code, is attached only when there is a current request and the
                // field is enabled; otherwise the field's NodeId is left as it was.
                if (Model.CurrentRequest.HasValue && !ReferenceEquals(((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear,null)&&((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear.IsEnabled) {
                    MVCViewElementNodeIdentifier _iNodeIdentifierNationalOfficialNoticeYearBox = new MVCViewElementNodeIdentifier(((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear);
                    _iNodeIdentifierNationalOfficialNoticeYearBox.Name = "nbxNationalOfficialNoticeYearBox";
                    _iNodeIdentifierNationalOfficialNoticeYearBox.Label = new StringValueWrapper("DR Notice Year");
                    _iNodeIdentifierNationalOfficialNoticeYearBox.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblNationalOfficialNoticeYearLabel");
                    ((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticeYear.NodeId = _iNodeIdentifierNationalOfficialNoticeYearBox;
                }
                // Registration happens once per controller instance, since the null guard stops
                // repeat calls from reaching it.
                AddViewElementInstance("NationalOfficialNoticeYearBox",_nbxNationalOfficialNoticeYearBox);
             }
        }
        /// <summary>
        /// Builds the third cell of the notice number row, with the Validation CSS class and no
        /// child elements; its parent is whatever _trNationalOfficialNoticeNumberRow holds when
        /// this runs.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticeNumberRowCell3Element() {
            if (_trNationalOfficialNoticeNumberRowTdCell3 == null) {
                ProcedureEditControllerGenerated controllerReference = this;
                MVCViewTableCell _trNationalOfficialNoticeNumberRowTdCell3NonGenerated = new MVCViewTableCell(null) {
                    Controller = this ,
                    Id = "trNationalOfficialNoticeNumberRow_tdCell3",
                    CssClass = "Validation",
					ParentElement = _trNationalOfficialNoticeNumberRow
                };
                controllerReference._trNationalOfficialNoticeNumberRowTdCell3 = _trNationalOfficialNoticeNumberRowTdCell3NonGenerated;
                // Registered under the key NationalOfficialNoticeNumberRowCell3.
                AddViewElementInstance("NationalOfficialNoticeNumberRowCell3",_trNationalOfficialNoticeNumberRowTdCell3);
             }
        }
        /// <summary>
        /// Builds the publication platform row, whose visibility is a lambda over
        /// NationalOfficialNoticePlatform.IsVisible, and then its three cells.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticePlatformRowElement() {
            if (_trNationalOfficialNoticePlatformRow == null) {
                ProcedureEditControllerGenerated controllerReference = this;
                MVCViewTableRow _trNationalOfficialNoticePlatformRowNonGenerated = new MVCViewTableRow(null) {
                    Controller = this ,
                    Id = "trNationalOfficialNoticePlatformRow",
                    IsVisible = new DelegateValueWrapper<bool?>( ()=> {return Convert.ToBoolean(((ProcedureRequestModel) Model.CurrentRequest.Value).NationalOfficialNoticePlatform.IsVisible);} ) ,
					ParentElement = _fdsAnnouncementTblAnnouncementTable
                };
                // The row must be in the field before the cell initializers run, because each of
                // them reads _trNationalOfficialNoticePlatformRow as its ParentElement; doing this
                // later would leave the cells with a null parent.
                controllerReference._trNationalOfficialNoticePlatformRow = _trNationalOfficialNoticePlatformRowNonGenerated;
                // A fresh collection is created, and the Add calls below fill it in the order cell
                // 1, cell 2, cell 3.
                _trNationalOfficialNoticePlatformRow.Cells = new MVCViewTableCellCollection();
                // Each child initializer fills its field and the field is then added; if a cell
                // was already built, its initializer skips and the existing cell is added.
                InitializeNationalOfficialNoticePlatformRowCell1Element();
                _trNationalOfficialNoticePlatformRow.Cells.Add(_trNationalOfficialNoticePlatformRowTdCell1);
                InitializeNationalOfficialNoticePlatformRowCell2Element();
                _trNationalOfficialNoticePlatformRow.Cells.Add(_trNationalOfficialNoticePlatformRowTdCell2);
                InitializeNationalOfficialNoticePlatformRowCell3Element();
                _trNationalOfficialNoticePlatformRow.Cells.Add(_trNationalOfficialNoticePlatformRowTdCell3);
                // The row is registered only after all three cells are attached.
                AddViewElementInstance("NationalOfficialNoticePlatformRow",_trNationalOfficialNoticePlatformRow);
             }
        }
        /// <summary>
        /// Builds the label cell of the platform row with the Label CSS class, holding the platform
        /// label.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticePlatformRowCell1Element() {
            if (_trNationalOfficialNoticePlatformRowTdCell1 == null) {
                ProcedureEditControllerGenerated controllerReference = this;
                MVCViewTableCell _trNationalOfficialNoticePlatformRowTdCell1NonGenerated = new MVCViewTableCell(null) {
                    Controller = this ,
                    Id = "trNationalOfficialNoticePlatformRow_tdCell1",
                    CssClass = "Label",
					ParentElement = _trNationalOfficialNoticePlatformRow
                };
                // Stored before the label initializer runs, because the label takes this field as
                // its ParentElement.
                controllerReference._trNationalOfficialNoticePlatformRowTdCell1 = _trNationalOfficialNoticePlatformRowTdCell1NonGenerated;
                // The child collection must exist before the label can be added to it.
                _trNationalOfficialNoticePlatformRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNationalOfficialPublishingNoticePlatformLabelElement();
                _trNationalOfficialNoticePlatformRowTdCell1.ChildElements.Add(_lblNationalOfficialPublishingNoticePlatformLabel);
                AddViewElementInstance("NationalOfficialNoticePlatformRowCell1",_trNationalOfficialNoticePlatformRowTdCell1);
             }
        }
        /// <summary>
        /// Builds the platform label once. The same default string wrapper supplies its Text, Title
        /// and HelpText, and AssociatedElementId names the platform text box by id string, so the
        /// link does not depend on the box having been built yet.
        /// </summary>
        public virtual void InitializeNationalOfficialPublishingNoticePlatformLabelElement() {
            if (_lblNationalOfficialPublishingNoticePlatformLabel == null) {
                // The sentence code passed to the constructor sits alongside this default text.
                StringValueWrapper defaultValue = new StringValueWrapper("Publication Orgam");
                ProcedureEditControllerGenerated controllerReference = this;
                MVCViewLabel _lblNationalOfficialPublishingNoticePlatformLabelNonGenerated = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblNationalOfficialPublishingNoticePlatformLabel") {
                    Controller = this ,
                    Id = "lblNationalOfficialPublishingNoticePlatformLabel",
					ParentElement = _trNationalOfficialNoticePlatformRowTdCell1,
                    HelpText = defaultValue,
                    Title = defaultValue,
                    Text = defaultValue,
                    AssociatedElementId = "txtNationalOfficialPublishingNoticePlatformBox"
                };
                // Stored in the field first, because the checks below go through the field.
                controllerReference._lblNationalOfficialPublishingNoticePlatformLabel = _lblNationalOfficialPublishingNoticePlatformLabelNonGenerated;
                // Only when Text is a StringFormatValueWrapper are its format arguments collected
                // for the client.
                if (_lblNationalOfficialPublishingNoticePlatformLabel.Text is StringFormatValueWrapper) {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper _formatValueWrapper = _lblNationalOfficialPublishingNoticePlatformLabel.Text as StringFormatValueWrapper;
                    // Each argument becomes an object with an empty skip and its value, or an
                    // empty string when the wrapper has no value; for two arguments where only the
                    // first is set to x, the list is [{skip:"",value:"x"},{skip:"",value:""}].
                    foreach (IValueWrapper<string> _iValueWrapper in _formatValueWrapper.Values) {
                        values.Add(new {
                            skip = string.Empty ,
                            value = _iValueWrapper.HasValue ? _iValueWrapper.Value : string.Empty
                        });
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues attribute
                    // of the label.
                    _lblNationalOfficialPublishingNoticePlatformLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                }
                // Registered under the key NationalOfficialPublishingNoticePlatformLabel.
                AddViewElementInstance("NationalOfficialPublishingNoticePlatformLabel",_lblNationalOfficialPublishingNoticePlatformLabel);
             }
        }
        /// <summary>
        /// Builds the field cell of the platform row with the Field CSS class, holding the platform
        /// text box.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticePlatformRowCell2Element() {
            if (_trNationalOfficialNoticePlatformRowTdCell2 == null) {
                ProcedureEditControllerGenerated controllerReference = this;
                MVCViewTableCell _trNationalOfficialNoticePlatformRowTdCell2NonGenerated = new MVCViewTableCell(null) {
                    Controller = this ,
                    Id = "trNationalOfficialNoticePlatformRow_tdCell2",
                    CssClass = "Field",
					ParentElement = _trNationalOfficialNoticePlatformRow
                };
                // Stored before the box initializer runs, because the box takes
                // _trNationalOfficialNoticePlatformRowTdCell2 as its parent.
                controllerReference._trNationalOfficialNoticePlatformRowTdCell2 = _trNationalOfficialNoticePlatformRowTdCell2NonGenerated;
                _trNationalOfficialNoticePlatformRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // After this call _txtNationalOfficialPublishingNoticePlatformBox holds the box,
                // which is then added as the cell's only child.
                InitializeNationalOfficialPublishingNoticePlatformBoxElement();
                _trNationalOfficialNoticePlatformRowTdCell2.ChildElements.Add(_txtNationalOfficialPublishingNoticePlatformBox);
                // Registered under the key NationalOfficialNoticePlatformRowCell2, after its child
                // is attached.
                AddViewElementInstance("NationalOfficialNoticePlatformRowCell2",_trNationalOfficialNoticePlatformRowTdCell2);
             }
        }
    }
}
