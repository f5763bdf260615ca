/*
 * Builds the view elements for the responsible-user row of a procedure edit header table and for
 * the special procedural instruments field set, each created only on its first call and kept in a
 * field. Every method checks its field for null, configures the new element, and registers it
 * under a short name through AddViewElementInstance. Container methods (field set, table, row,
 * label cell) create a child collection, call the child's Initialize method and then add the
 * child's field, so one call on the field set builds the whole subtree down to the label. Parent
 * links are read from other fields at creation time, so a parent's initializer has to have run
 * first or the child keeps a null parent. Many values come from the responsible user code of the
 * current request: some are copied once at creation, others are read later through delegates.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Creates the content zone that shows the responsible user's business card, declared by
        /// MVC instance and action name rather than rendered inline, and hangs it under the second
        /// cell of the responsible-user row.
        /// </summary>
        public virtual void InitializeResponsibleUserIdentificationElement()
        {
            // The null guard makes repeat calls do nothing, so the arguments built below keep
            // their first values even if the current request or user context changes afterwards.
            if (_ctzResponsibleUserIdentification == null)
            {
                _ctzResponsibleUserIdentification = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone();

                _ctzResponsibleUserIdentification.Controller = this;
                _ctzResponsibleUserIdentification.Id = "ctzResponsibleUserIdentification";
                // Takes whatever the cell field holds at this moment; if the cell initializer has
                // not run yet, the parent stays null.
                _ctzResponsibleUserIdentification.ParentElement = _tblHeaderTableTrRowResponsibleUserTdCell2;

				_ctzResponsibleUserIdentification.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.Declarative;
				_ctzResponsibleUserIdentification.MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard";
				_ctzResponsibleUserIdentification.ActionName = "BusinessCard";
				// The code argument passes the ResponsibleUserCode node of the current request as
				// it is, while language and culture are wrapped as plain strings copied from the
				// current user context now.
				_ctzResponsibleUserIdentification.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				{
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "code",
						Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest).Value).ResponsibleUserCode
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "currentLanguage",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
					},
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
					{
						Name = "currentCulture",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
					}
				});
				// The key joins the business card instance and action set above, and the zone is
				// passed along so the service action configuration is looked up for this element.
				GetServiceActionConfiguration(new string[] {"UserBusinessCard.BusinessCard"}, _ctzResponsibleUserIdentification);

                // The registration name drops the "ctz" prefix used in the element Id, so lookups
                // by name and by Id use different strings.
                AddViewElementInstance("ResponsibleUserIdentification", _ctzResponsibleUserIdentification);
            }
        }

        /// <summary>
        /// Creates the hidden input that carries the responsible user code with the form and, when
        /// the code is enabled, links the model node back to this input.
        /// </summary>
        public virtual void InitializeResponsibleUserCodeFieldElement()
        {
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;

            if (_hdnResponsibleUserCodeField == null)
            {
                _hdnResponsibleUserCodeField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden();

                _hdnResponsibleUserCodeField.Controller = this;
                _hdnResponsibleUserCodeField.Id = "hdnResponsibleUserCodeField";
                _hdnResponsibleUserCodeField.Name = "hdnResponsibleUserCodeField";
                // ValueNode re-reads the code from the current request each time it is invoked,
                // while Value below is a copy taken once at creation.
                _hdnResponsibleUserCodeField.ValueNode = () =>
                {
                    return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest).Value).ResponsibleUserCode;
                };
                _hdnResponsibleUserCodeField.ParentElement = _tblHeaderTableTrRowResponsibleUserTdCell2;
                _hdnResponsibleUserCodeField.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest).Value).ResponsibleUserCode;

				// The link is made only when the request has a value, its ResponsibleUserCode is
				// not null and that code is enabled; otherwise the node's NodeId is left as it
				// was.
				if ((this.Model.CurrentRequest).HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest).Value).ResponsibleUserCode, null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest).Value).ResponsibleUserCode.IsEnabled)
				{
					// The identifier wraps the code node and takes the hidden field's Name, so the
					// model node and the input carry the same name "hdnResponsibleUserCodeField".
					nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest).Value).ResponsibleUserCode);
					nodeIdentifier.Name = "hdnResponsibleUserCodeField";
					((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest).Value).ResponsibleUserCode.NodeId = nodeIdentifier;
				}

                AddViewElementInstance("ResponsibleUserCodeField", _hdnResponsibleUserCodeField);
            }
        }

        /// <summary>
        /// Creates the "Change" button next to the business card, which opens a user search dialog
        /// and hands the chosen user back to this controller.
        /// </summary>
        public virtual void InitializeChangeGenElement()
        {
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper displayName;
			System.Collections.Generic.List<object> sentenceValueWrappersCollection;
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapperInstance;

            if (_btnChangeGen == null)
            {
				// One wrapper serves as help text, tooltip title and button text, so all three
				// show the same string.
				displayName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change");
                // The command name passed here is the fully qualified key of this button on the
                // ProcedureEdit screen.
                _btnChangeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(CommandName: "BusinessLine.Tendering.ProcedureEdit.btnChangeGen");

                _btnChangeGen.Controller = this;
                _btnChangeGen.Id = "btnChangeGen";
                // Visibility is a delegate, evaluated when asked, so the button appears only while
                // the responsible user code is enabled.
                _btnChangeGen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest).Value).ResponsibleUserCode.IsEnabled;
                });
                _btnChangeGen.ParentElement = _tblHeaderTableTrRowResponsibleUserTdCell2;
                _btnChangeGen.HelpText = displayName;
                _btnChangeGen.Title = displayName;
                _btnChangeGen.Text = displayName;

				// This branch runs only when Text holds a StringFormatValueWrapper; it then writes
				// that wrapper's format values into a data attribute for the page.
				if (_btnChangeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Each format value becomes an object with an empty SentenceCode and its text;
					// for values "A" and one with no value, the list is {"", "A"} and {"", ""}.
					sentenceValueWrappersCollection = new System.Collections.Generic.List<object>();
					stringFormatValueWrapperInstance = _btnChangeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					{
						foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapperInstance.Values)
						{
							sentenceValueWrappersCollection.Add(new
							{
								SentenceCode = string.Empty,
								SentenceValue = (item as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper).HasValue ? item.Value : string.Empty
							});
						}
					}
					// The list is serialized in a form fit for an HTML attribute and stored under
					// "data-sentencevalues" on the button.
					_btnChangeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueWrappersCollection);
				}
				// Clicking opens the Single action of UserSearchView in the Users area inside the
				// "UserSearchViewModal" dialog; Escape does not close it, closing the modal does,
				// and the result is posted back to OnResponsibleUserSelected on ProcedureEdit,
				// with a URL built from this model's key and AREA_NAME.
				_btnChangeGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "UserSearchViewModal",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Users",
					ControllerName = "UserSearchView",
					ActionName = "Single",
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
					{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							// Argument values are passed as strings, so admin mode is the text
							// "true", and the company code is copied from the current user context
							// when the button is built.
							Name = "inAdminMode",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true")
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "memberInCode",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode)
						}
					}),
					CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ProcedureEdit", "OnResponsibleUserSelected", false)
				});
				// The key names the same controller and action the click trigger opens, and the
				// button is passed so its service action configuration can be looked up.
				GetServiceActionConfiguration(new string[] {"UserSearchView.Single"}, _btnChangeGen);

                AddViewElementInstance("ChangeGen", _btnChangeGen);
            }
        }

        /// <summary>
        /// Creates the third cell of the responsible-user row, styled "Validation"; unlike the
        /// second cell's elements, it is parented directly to the row and gets no children here.
        /// </summary>
        public virtual void InitializeHeaderTableRowResponsibleUserCell3Element()
        {
            if (_tblHeaderTableTrRowResponsibleUserTdCell3 == null)
            {
                _tblHeaderTableTrRowResponsibleUserTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _tblHeaderTableTrRowResponsibleUserTdCell3.Controller = this;
                _tblHeaderTableTrRowResponsibleUserTdCell3.Id = "tblHeaderTable_trRowResponsibleUser_tdCell3";
                _tblHeaderTableTrRowResponsibleUserTdCell3.CssClass = "Validation";
                _tblHeaderTableTrRowResponsibleUserTdCell3.ParentElement = _tblHeaderTableTrRowResponsibleUser;

                AddViewElementInstance("HeaderTableRowResponsibleUserCell3", _tblHeaderTableTrRowResponsibleUserTdCell3);
            }
        }

        /// <summary>
        /// Creates the "Special Procedural Instruments" field set under the request settings
        /// wrapper and builds its table, row and cells beneath it.
        /// </summary>
        public virtual void InitializeSpecialProceduralInstrumentsElement()
        {
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper displayName;

            if (_fdsSpecialProceduralInstruments == null)
            {
				displayName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Special Procedural Instruments");
                _fdsSpecialProceduralInstruments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(sentenceCode: "BusinessLine.Tendering.ProcedureEdit.fdsSpecialProceduralInstruments");

                _fdsSpecialProceduralInstruments.Controller = this;
                _fdsSpecialProceduralInstruments.Id = "fdsSpecialProceduralInstruments";
                // Visibility follows the IsVisible flag of SpecialProceduralInstrumentType in the
                // current request, read through a delegate each time it is evaluated.
                _fdsSpecialProceduralInstruments.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest).Value).SpecialProceduralInstrumentType.IsVisible;
                });
                _fdsSpecialProceduralInstruments.ParentElement = _divRequestSettingsWrapper;
                _fdsSpecialProceduralInstruments.HelpText = displayName;
                _fdsSpecialProceduralInstruments.Title = displayName;
                _fdsSpecialProceduralInstruments.Legend = displayName;
                // The SentenceCode property gets a key ending in ".ScreenElementHelpText",
                // distinct from the key passed to the constructor above.
                _fdsSpecialProceduralInstruments.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsSpecialProceduralInstruments.ScreenElementHelpText";

				// The collection must exist before the child is added, and the field set field is
				// already assigned, so the table created by the next call gets this field set as
				// its parent.
				_fdsSpecialProceduralInstruments.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSpecialProceduralInstrumentsSpecialProceduralInstrumentsTableElement();
				_fdsSpecialProceduralInstruments.ChildElements.Add(_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTable);

                AddViewElementInstance("SpecialProceduralInstruments", _fdsSpecialProceduralInstruments);
            }
        }

        /// <summary>
        /// Creates the table inside the special instruments field set, styled "Form", holding a
        /// single row.
        /// </summary>
        public virtual void InitializeSpecialProceduralInstrumentsSpecialProceduralInstrumentsTableElement()
        {
            if (_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTable == null)
            {
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();

                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTable.Controller = this;
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTable.Id = "fdsSpecialProceduralInstruments_tblSpecialProceduralInstrumentsTable";
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTable.CssClass = "Form";
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTable.ParentElement = _fdsSpecialProceduralInstruments;

				// The row is built after this table field is assigned, so the row's ParentElement
				// points back to this table.
				_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1Element();
				_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTable.ChildElements.Add(_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1);

                AddViewElementInstance("SpecialProceduralInstrumentsSpecialProceduralInstrumentsTable", _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTable);
            }
        }

        /// <summary>
        /// Creates the table's only row and fills it with three cells, created and added in order
        /// 1, 2, 3, so their order in Cells is the order they render in.
        /// </summary>
        public virtual void InitializeSpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1Element()
        {
            if (_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1 == null)
            {
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();

                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1.Controller = this;
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1.Id = "fdsSpecialProceduralInstruments_tblSpecialProceduralInstrumentsTable_trRow1";
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1.ParentElement = _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTable;

                // Rows keep their cells in a dedicated Cells collection rather than the
                // ChildElements collection used by the other containers here.
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeSpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1Cell1Element();
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1.Cells.Add(_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell1);
                InitializeSpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1Cell2Element();
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1.Cells.Add(_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell2);
                InitializeSpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1Cell3Element();
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1.Cells.Add(_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell3);

                AddViewElementInstance("SpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1", _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1);
            }
        }

        /// <summary>
        /// Creates the first cell of the row, styled "Label", and places the procedural instrument
        /// type label inside it.
        /// </summary>
        public virtual void InitializeSpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1Cell1Element()
        {
            if (_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell1 == null)
            {
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell1.Controller = this;
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell1.Id = "fdsSpecialProceduralInstruments_tblSpecialProceduralInstrumentsTable_trRow1_tdCell1";
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell1.CssClass = "Label";
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell1.ParentElement = _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1;

				_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label is initialized here and then added; if its initializer leaves the
				// label field null, a null entry is added to the cell's children.
				InitializeProceduralInstrumentOfTypeElement();
				_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell1.ChildElements.Add(_lblProceduralInstrumentOfType);

                AddViewElementInstance("SpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1Cell1", _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell1);
            }
        }

    }
}
