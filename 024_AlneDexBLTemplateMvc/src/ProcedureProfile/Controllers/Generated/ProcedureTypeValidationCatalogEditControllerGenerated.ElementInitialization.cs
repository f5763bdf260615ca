/*
 * Builds one part of the screen's view element tree on demand. Each Initialize method creates its
 * element only while its backing field is null: it sets the controller, id, parent and display
 * properties, stores the element in the field, then calls the initializers of its children and
 * adds their fields to its own child or cell collection. Control runs top-down, from the table row
 * to its cell, fieldset, update table, rows, cells and label. Parents are taken from fields, so a
 * parent's field must be set before its children are initialized, which is why every method stores
 * its element before recursing.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    
    
    /// <summary>
    /// Class responsible for logic and services of the ProcedureTypeValidationCatalogEdit screen.
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogEditModel>
    {
        
        #region Element initialization
        /// <summary>
        /// Initializes the "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell2_ctzUserIdentification" element
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow8Cell2UserIdentificationElement()
        {
			// The null check makes repeated calls do nothing, so any caller can invoke this to
			// ensure the element exists. The parent is read from the cell 2 field, so that cell
			// should be initialized first or the parent reference stays null.
			if ((_fdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification == null))
			{
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null);
				tmpElement.Controller = this;
				tmpElement.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell2_ctzUserIdentification";
				tmpElement.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2;
				// The zone names the BusinessCard action of the user business card instance as its
				// content, and the arguments below are what that action receives.
				tmpElement.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.Ajax;
				tmpElement.MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard";
				tmpElement.ActionName = "BusinessCard";
				// The code argument is read from the model once, when the element is built, and is
				// not re-read on later renders. Language and culture are likewise captured from
				// the current user context at this moment, wrapped as fixed strings.
				tmpElement.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "code",
                                    Value = Model.CurrentCatalog.Value.CurrentRevisionAuthorCode},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "currentLanguage",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "currentCulture",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)}});
				// The field is assigned before the service action lookup so the call below
				// receives the stored element.
				this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification = tmpElement;
				// The single key joins the last segment of the instance name with the action name,
				// "UserBusinessCard" plus "BusinessCard", matching the content settings set above.
				this.GetServiceActionConfiguration(new global::System.Collections.Generic.List<string>(new string[] {
                                "UserBusinessCard.BusinessCard"}), this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification);
			}
        }
        
        /// <summary>
        /// Initializes the "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell3" element
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow8Cell3Element()
        {
			// Unlike the other cells in this file, this cell gets no child collection and
			// initializes no children.
			if ((_fdsDetailsP2GenTblHeaderTableTrRow8TdCell3 == null))
			{
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				tmpElement.Controller = this;
				tmpElement.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell3";
				// The "Validation" class is the only styling set on this cell.
				tmpElement.CssClass = "Validation";
				tmpElement.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow8;
				this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell3 = tmpElement;
			}
        }
        
        /// <summary>
        /// Initializes the "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2" element
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row2Element()
        {
			if ((_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 == null))
			{
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				tmpElement.Controller = this;
				tmpElement.Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2";
				// Visibility is a delegate, so it is evaluated each time it is read and follows
				// the current perspective: in the ViewCatalog perspective the row is hidden, and
				// in any other perspective it is shown.
				tmpElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
                        {
                            return (Model.CurrentPerspective != AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogEditPerspectiveEnum.ViewCatalog);
                        });
				tmpElement.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
				// Storing the row before building its cell lets the cell initializer read this
				// field as its parent.
				this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = tmpElement;
				// The collection must exist before the Add below, and it is created only on the
				// first call, together with the row.
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element();
				// The Add reads the field the cell initializer fills; if that cell already
				// existed, its initializer does nothing but the field still holds it, so it is
				// still added here.
				this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1);
			}
        }
        
        /// <summary>
        /// Initializes the "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1" element
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element()
        {
			if ((_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 == null))
			{
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				tmpElement.Controller = this;
				tmpElement.Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1";
				tmpElement.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2;
				this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = tmpElement;
				// The child collection is created before the fieldset is initialized, because the
				// fieldset reads this cell field as its parent.
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeUpdateP2GenElement();
				this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements.Add(_fdsUpdateP2Gen);
			}
        }
        
        /// <summary>
        /// Initializes the "fdsUpdateP2Gen" element
        /// </summary>
        public virtual void InitializeUpdateP2GenElement()
        {
			if ((_fdsUpdateP2Gen == null))
			{
				// One wrapper is shared by help text, title and legend, so all three show the same
				// "Revision Options" text.
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpFdsTitleWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Revision Options");
				// The constructor argument uses the same screen-qualified naming as the sentence
				// code below, which adds a ".ScreenElementHelpText" suffix to it.
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.fdsUpdateP2Gen");
				tmpElement.Controller = this;
				tmpElement.Id = "fdsUpdateP2Gen";
				tmpElement.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
				tmpElement.HelpText = tmpFdsTitleWrapper;
				tmpElement.Title = tmpFdsTitleWrapper;
				tmpElement.Legend = tmpFdsTitleWrapper;
				tmpElement.SentenceCode = "BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.fdsUpdateP2Gen.ScreenElementHelpText";
				// Stored before the child collection is filled so the update table picks up this
				// fieldset as its parent.
				this._fdsUpdateP2Gen = tmpElement;
				_fdsUpdateP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The update table becomes the fieldset's only child.
				this.InitializeUpdateP2GenUpdateTableElement();
				this._fdsUpdateP2Gen.ChildElements.Add(_fdsUpdateP2GenTblUpdateTable);
			}
        }
        
        /// <summary>
        /// Initializes the "fdsUpdateP2Gen_tblUpdateTable" element
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableElement()
        {
			if ((_fdsUpdateP2GenTblUpdateTable == null))
			{
				// The table is created with a null constructor argument, like the rows and cells,
				// while the fieldset and label pass a screen-qualified key.
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				tmpElement.Controller = this;
				tmpElement.Id = "fdsUpdateP2Gen_tblUpdateTable";
				tmpElement.CssClass = "Form";
				tmpElement.ParentElement = _fdsUpdateP2Gen;
				this._fdsUpdateP2GenTblUpdateTable = tmpElement;
				_fdsUpdateP2GenTblUpdateTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Rows are added in call order, so row 1 precedes row 2 in the table's children.
				// Each add follows its own initializer so the field is filled first.
				this.InitializeUpdateP2GenUpdateTableRow1Element();
				this._fdsUpdateP2GenTblUpdateTable.ChildElements.Add(_fdsUpdateP2GenTblUpdateTableTrRow1);
				this.InitializeUpdateP2GenUpdateTableRow2Element();
				this._fdsUpdateP2GenTblUpdateTable.ChildElements.Add(_fdsUpdateP2GenTblUpdateTableTrRow2);
			}
        }
        
        /// <summary>
        /// Initializes the "fdsUpdateP2Gen_tblUpdateTable_trRow1" element
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow1Element()
        {
			if ((_fdsUpdateP2GenTblUpdateTableTrRow1 == null))
			{
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				tmpElement.Controller = this;
				tmpElement.Id = "fdsUpdateP2Gen_tblUpdateTable_trRow1";
				tmpElement.ParentElement = _fdsUpdateP2GenTblUpdateTable;
				this._fdsUpdateP2GenTblUpdateTableTrRow1 = tmpElement;
				_fdsUpdateP2GenTblUpdateTableTrRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The three cells are added to the row in order: label cell, field cell, then cell
				// 3.
				this.InitializeUpdateP2GenUpdateTableRow1Cell1Element();
				this._fdsUpdateP2GenTblUpdateTableTrRow1.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow1TdCell1);
				this.InitializeUpdateP2GenUpdateTableRow1Cell2Element();
				this._fdsUpdateP2GenTblUpdateTableTrRow1.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow1TdCell2);
				this.InitializeUpdateP2GenUpdateTableRow1Cell3Element();
				this._fdsUpdateP2GenTblUpdateTableTrRow1.Cells.Add(_fdsUpdateP2GenTblUpdateTableTrRow1TdCell3);
			}
        }
        
        /// <summary>
        /// Initializes the "fdsUpdateP2Gen_tblUpdateTable_trRow1_tdCell1" element
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow1Cell1Element()
        {
			if ((_fdsUpdateP2GenTblUpdateTableTrRow1TdCell1 == null))
			{
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				tmpElement.Controller = this;
				tmpElement.Id = "fdsUpdateP2Gen_tblUpdateTable_trRow1_tdCell1";
				// The "Label" class marks the cell that holds the revision-type label, next to the
				// "Field" cell that holds the input.
				tmpElement.CssClass = "Label";
				tmpElement.ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1;
				this._fdsUpdateP2GenTblUpdateTableTrRow1TdCell1 = tmpElement;
				_fdsUpdateP2GenTblUpdateTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label is the only child of this cell.
				this.InitializeSelectTheTypeOfRevisionGenElement();
				this._fdsUpdateP2GenTblUpdateTableTrRow1TdCell1.ChildElements.Add(_lblSelectTheTypeOfRevisionGen);
			}
        }
        
        /// <summary>
        /// Initializes the "lblSelectTheTypeOfRevisionGen" element
        /// </summary>
        public virtual void InitializeSelectTheTypeOfRevisionGenElement()
        {
			if ((_lblSelectTheTypeOfRevisionGen == null))
			{
				// As with the fieldset, one wrapper supplies help text, title and text, so all
				// three read "Select the type of revision".
				global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpTitleWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select the type of revision");
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.lblSelectTheTypeOfRevisionGen");
				tmpElement.Controller = this;
				tmpElement.Id = "lblSelectTheTypeOfRevisionGen";
				tmpElement.ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1TdCell1;
				tmpElement.HelpText = tmpTitleWrapper;
				tmpElement.Title = tmpTitleWrapper;
				tmpElement.Text = tmpTitleWrapper;
				// The label is stored before the check below, which inspects the stored field's
				// Text.
				this._lblSelectTheTypeOfRevisionGen = tmpElement;
				// The branch runs only when Text is a format wrapper. It then turns each inner
				// value into a pair with an empty key and the value, using an empty string when
				// the inner wrapper has no value. For example, inner values "A" and one without a
				// value give two pairs whose values are "A" and an empty string.
				if ((this._lblSelectTheTypeOfRevisionGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
					global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper = (this._lblSelectTheTypeOfRevisionGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> innerWrapper in stringFormatWrapper.Values)
						values.Add(new { Key = string.Empty, Value = innerWrapper.HasValue ? innerWrapper.Value : string.Empty});
					// The pairs are serialized with the HTML-attribute JSON helper into the
					// data-sentencevalues attribute, so the rendered label carries its format
					// values.
					this._lblSelectTheTypeOfRevisionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
        }
        
        /// <summary>
        /// Initializes the "fdsUpdateP2Gen_tblUpdateTable_trRow1_tdCell2" element
        /// </summary>
        public virtual void InitializeUpdateP2GenUpdateTableRow1Cell2Element()
        {
			// The same null guard applies, so the cell and its child are built once and later
			// calls leave them unchanged.
			if ((_fdsUpdateP2GenTblUpdateTableTrRow1TdCell2 == null))
			{
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				tmpElement.Controller = this;
				tmpElement.Id = "fdsUpdateP2Gen_tblUpdateTable_trRow1_tdCell2";
				// The "Field" class styles the middle cell of row 1, which holds the revision-type
				// selection element.
				tmpElement.CssClass = "Field";
				tmpElement.ParentElement = _fdsUpdateP2GenTblUpdateTableTrRow1;
				this._fdsUpdateP2GenTblUpdateTableTrRow1TdCell2 = tmpElement;
				_fdsUpdateP2GenTblUpdateTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The selection element is initialized after this cell's collection and field
				// exist, so it can take this cell as its parent before it is added.
				this.InitializeRevisionTypeP2GenElement();
				this._fdsUpdateP2GenTblUpdateTableTrRow1TdCell2.ChildElements.Add(_selRevisionTypeP2Gen);
			}
        }
        #endregion
    }
}
