/*
 * Lazily builds view elements for the supplier annual purchasing plan management page: an add link
 * that opens a location tree view in a modal dialog, a validation cell of the location row, and
 * the label, currency box and validation cells of the total-value-from and total-value-to search
 * rows. Each Initialize method creates its element only while its backing field is null, sets
 * ParentElement from the parent's field as it stands at that moment, and for rows and cells calls
 * the child initializers and appends their results. Calling a row initializer therefore builds its
 * whole subtree, and the parent is always assigned before its children read it. Both total-value
 * rows decide visibility at render time from the selected search target.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.Services.Mvc.BusinessLines.Controllers;
    using AlneDex.CommonBusiness.Mvc.Models.ProcurementProcedureLifeCycle;
    using AlneDex.BusinessItemLibrary.Mvc.Models.Basic;
    using AlneDex.BusinessItemLibrary.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Community.Contracts.App;
    
    /// <summary>
    /// Generated base of the 
    /// SupplierAnnualPurchasingPlanManagement controller.
    /// </summary>
    public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : AlneDex.Services.Mvc.BusinessLines.Controllers.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.SupplierAnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// Initializes _lnkLocationLinkAdd element.
        /// </summary>
        public virtual void InitializeLocationLinkAddElement()
        {
            // Lazy guard: once the field is set, later calls do nothing, so the link, its
            // attributes and its click triggers are created once per controller instance; clearing
            // the field is the only way to rebuild them.
            if (_lnkLocationLinkAdd == null)
            {
                // One wrapper instance serves as text, title and help text, so all three show the
                // same string.
                StringValueWrapper messageKeyLInkAdd = new StringValueWrapper("Add");

                BLTemplate.Mvc.App.Controllers.Generated.SupplierAnnualPurchasingPlanManagementControllerGenerated controller = this;
                List<object> sentenceValues;
                StringFormatValueWrapper stringFormat;
                // ParentElement copies whatever _divLocationDiv holds now; if the div is
                // initialized later, this link keeps a null parent.
                _lnkLocationLinkAdd = new MVCViewLink("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lnkLocationLinkAdd")
                {
                    Controller = this, 
                    Id = "lnkLocationLinkAdd", 
                    CssClass = "VortalBlueButton ActionLink", 
                    ParentElement = _divLocationDiv, 
                    HelpText = messageKeyLInkAdd, 
                    Title = messageKeyLInkAdd, 
                    Text = messageKeyLInkAdd, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        // The delegate is evaluated whenever the flag is read and always yields
                        // false, so the link never opens a new window.
                        return false;
                    })
                };

                // sentence values
                if (_lnkLocationLinkAdd.Text is StringFormatValueWrapper)
                {
                    // This block runs only when Text is a format wrapper; each format value
                    // becomes one entry so the client can see the pieces of the sentence.
                    sentenceValues = new List<object>();
                    stringFormat = _lnkLocationLinkAdd.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> cSval in stringFormat.Values)
                    {
                        // A value wrapper without a value still produces an entry, so the entry
                        // count always equals stringFormat.Values; for example two values with the
                        // second unset give two entries, the second with an empty Value.
                        sentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Value = cSval.HasValue ? cSval.Value : string.Empty
                        });
                    } // end of foreach
                    // The list is serialized for use inside an HTML attribute and stored under
                    // data-sentencevalues, overwriting any earlier value of that key.
                    _lnkLocationLinkAdd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                } // sentence values

                // Action triggers
                MVCViewElementTriggerCollection onClickActionTriggers =  _lnkLocationLinkAdd.OnClick;
                
                // The trigger is appended to the existing OnClick collection, so earlier triggers
                // stay in place and run in collection order. The dialog opens the Index action of
                // LocationTreeView in the Referencedata area, with a fixed width, no Esc close and
                // an iframe scroll bar, and the link is then passed to
                // GetServiceActionConfiguration with the matching "LocationTreeView.Index" key.
                onClickActionTriggers.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "LocationModal",
                    DialogWidth = 747,                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Referencedata",
                    ControllerName = "LocationTreeView",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument()
					{
						// Arguments are sent as strings: single selection as "False", "Location"
						// as the extra callback argument, and the root code taken from
						// Model.CountryRootCode when the link is built. The callback URL targets
						// OnLocationSelected on this controller and needs Model.ModelKey to be a
						// ValueWrapper<string>, or the cast throws InvalidCastException.
						Name = "hasMultiSelection", 
						Value = new StringValueWrapper("False")
					}, new MVCViewArgument()
					{
						Name = "extraCallBackArgument", 
						Value = new StringValueWrapper("Location")
					}, new MVCViewArgument()
					{
						Name = "rootCode", 
						Value = Model.CountryRootCode
					}}), 
                    CallBackUrl = MVCHelper.CreateUrl(((ValueWrapper<string>)Model.ModelKey).Value, "App", "SupplierAnnualPurchasingPlanManagement", "OnLocationSelected", false)});


                // Get service action configuration
                GetServiceActionConfiguration(new string[]
                {
                    "LocationTreeView.Index"
                }, _lnkLocationLinkAdd);
                // end of Action triggers
            }
        }

        /// <summary>
        /// Initializes _tdRowLocationCell3 element.
        /// </summary>
        public virtual void InitializeRowLocationCell3Element()
        {
            // The validation cell gets no ChildElements collection here, so it is created without
            // children.
            if (_tdRowLocationCell3 == null)
            {
                BLTemplate.Mvc.App.Controllers.Generated.SupplierAnnualPurchasingPlanManagementControllerGenerated controller = this;
                _tdRowLocationCell3 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tdRowLocationCell3", 
                    CssClass = "Validation", 
                    ParentElement = _trRowLocation
                };
            }
        }

        /// <summary>
        /// Initializes _trRowTotalValueFrom element.
        /// </summary>
        public virtual void InitializeRowTotalValueFromElement()
        {
            if (_trRowTotalValueFrom == null)
            {
                BLTemplate.Mvc.App.Controllers.Generated.SupplierAnnualPurchasingPlanManagementControllerGenerated controller = this;
                // Visibility is a delegate rather than a fixed flag, so it follows changes to
                // Model.SelectedSearchFor made after initialization.
                _trRowTotalValueFrom = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "trRowTotalValueFrom", 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        // The static object.Equals is used so a null Value compares without being
                        // dereferenced and simply yields false against Companies.
                        return object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.Companies);
                    }), 
                    ParentElement = _tblSearchFieldsTable
                };

                // Initialize cells
                _trRowTotalValueFrom.Cells = new MVCViewTableCellCollection();
                // By this point _trRowTotalValueFrom is already assigned, so each cell receives
                // the row as ParentElement; cells are added in label, field, validation order,
                // which is their column order. A cell created earlier by a direct call is reused
                // as it is.
                InitializeRowTotalValueFromCell1Element();
                _trRowTotalValueFrom.Cells.Add(_tdRowTotalValueFromCell1);
                InitializeRowTotalValueFromCell2Element();
                _trRowTotalValueFrom.Cells.Add(_tdRowTotalValueFromCell2);
                InitializeRowTotalValueFromCell3Element();
                _trRowTotalValueFrom.Cells.Add(_tdRowTotalValueFromCell3);
            }
        }

        /// <summary>
        /// Initializes _tdRowTotalValueFromCell1 element.
        /// </summary>
        public virtual void InitializeRowTotalValueFromCell1Element()
        {
            if (_tdRowTotalValueFromCell1 == null)
            {
                BLTemplate.Mvc.App.Controllers.Generated.SupplierAnnualPurchasingPlanManagementControllerGenerated controller = this;
                // The cell's ChildElements collection is created here because the label is added
                // to it right after.
                _tdRowTotalValueFromCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tdRowTotalValueFromCell1", 
                    CssClass = "Label", 
                    ParentElement = _trRowTotalValueFrom, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The label is initialized after the cell's field is assigned, so its
                // ParentElement points at this cell.
                InitializeTotalValueFromLabelElement();
                _tdRowTotalValueFromCell1.ChildElements.Add(_lblTotalValueFromLabel);
            }
        }

        /// <summary>
        /// Initializes _lblTotalValueFromLabel element.
        /// </summary>
        public virtual void InitializeTotalValueFromLabelElement()
        {
            if (_lblTotalValueFromLabel == null)
            {
                StringValueWrapper messageKeyLabel = new StringValueWrapper("Total value from");

                BLTemplate.Mvc.App.Controllers.Generated.SupplierAnnualPurchasingPlanManagementControllerGenerated controller = this;
                List<object> sentenceValues;
                StringFormatValueWrapper stringFormat;
                // The label has no trigger or value binding; it only carries the shared text
                // wrapper and, when that is a format, its sentence values.
                _lblTotalValueFromLabel = new MVCViewLabel("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblTotalValueFromLabel")
                {
                    Controller = this, 
                    Id = "lblTotalValueFromLabel", 
                    ParentElement = _tdRowTotalValueFromCell1, 
                    HelpText = messageKeyLabel, 
                    Title = messageKeyLabel, 
                    Text = messageKeyLabel
                };

                // sentence values
                if (_lblTotalValueFromLabel.Text is StringFormatValueWrapper)
                {
                    // Same serialization as for the add link: one entry per format value, with
                    // missing values stored as empty strings.
                    sentenceValues = new List<object>();
                    stringFormat = _lblTotalValueFromLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> cSval in stringFormat.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Value = cSval.HasValue ? cSval.Value : string.Empty
                        });
                    } // end of foreach
                    _lblTotalValueFromLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                } // sentence values

            }
        }

        /// <summary>
        /// Initializes _tdRowTotalValueFromCell2 element.
        /// </summary>
        public virtual void InitializeRowTotalValueFromCell2Element()
        {
            if (_tdRowTotalValueFromCell2 == null)
            {
                BLTemplate.Mvc.App.Controllers.Generated.SupplierAnnualPurchasingPlanManagementControllerGenerated controller = this;
                _tdRowTotalValueFromCell2 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tdRowTotalValueFromCell2", 
                    CssClass = "Field", 
                    ParentElement = _trRowTotalValueFrom, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The currency box is built after the cell field is set, so it receives this cell
                // as its parent.
                InitializeTotalValueFromNumBoxElement();
                _tdRowTotalValueFromCell2.ChildElements.Add(_cbxTotalValueFromNumBox);
            }
        }

        /// <summary>
        /// Initializes _cbxTotalValueFromNumBox element.
        /// </summary>
        public virtual void InitializeTotalValueFromNumBoxElement()
        {
            if (_cbxTotalValueFromNumBox == null)
            {
                StringValueWrapper messageKeyForTooltip = new StringValueWrapper("");

                BLTemplate.Mvc.App.Controllers.Generated.SupplierAnnualPurchasingPlanManagementControllerGenerated controller = this;
                // ValueNode reads Model.SelectedTotalValueFrom on every call, while Value below is
                // set once from the node present now.
                _cbxTotalValueFromNumBox = new MvcViewCurrencyBox("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.cbxTotalValueFromNumBox")
                {
                    Controller = this, 
                    Id = "cbxTotalValueFromNumBox", 
                    Name = "cbxTotalValueFromNumBox", 
                    ValueNode = delegate()
                    {
                        return Model.SelectedTotalValueFrom;
                    }, 
                    CssClass = "AlignRight Width190", 
                    ParentElement = _tdRowTotalValueFromCell2, 
                    HelpText = messageKeyForTooltip, 
                    Title = messageKeyForTooltip
                };
                // The box shares the model's node object, so limits and the node identifier below
                // come from that same node.
                _cbxTotalValueFromNumBox.Value = Model.SelectedTotalValueFrom;
                // The minimum is copied only when the node exists, its MinValue wrapper exists and
                // holds a value; otherwise the box keeps its own minimum.
                if ((Model.SelectedTotalValueFrom != null) && (Model.SelectedTotalValueFrom.MinValue != null) && (Model.SelectedTotalValueFrom.MinValue.HasValue))
                {
                    _cbxTotalValueFromNumBox.MinValue = Model.SelectedTotalValueFrom.MinValue;
                }

                // End of MinValue override.
                if ((Model.SelectedTotalValueFrom != null) && (Model.SelectedTotalValueFrom.MaxValue != null) && (Model.SelectedTotalValueFrom.MaxValue.HasValue))
                {
                    // Same rule as for the minimum: an unset or missing MaxValue leaves the box's
                    // maximum unchanged.
                    _cbxTotalValueFromNumBox.MaxValue = Model.SelectedTotalValueFrom.MaxValue;
                }

                // End of MaxValue override.
                // End of SetupValues override.
                _cbxTotalValueFromNumBox.FixedDecimalDigits = new BooleanValueWrapper(true);
                // ReplaceIdentifier
                if (!ReferenceEquals(Model.SelectedTotalValueFrom, null) && Model.SelectedTotalValueFrom.IsEnabled)
                {
                    // Only an existing, enabled node gets an identifier; it is named like the
                    // box's Id and Name, which ties the model node to this control. A disabled
                    // node keeps whatever NodeId it already had.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SelectedTotalValueFrom);
                    nodeId.Name = "cbxTotalValueFromNumBox";
                    Model.SelectedTotalValueFrom.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Initializes _tdRowTotalValueFromCell3 element.
        /// </summary>
        public virtual void InitializeRowTotalValueFromCell3Element()
        {
            if (_tdRowTotalValueFromCell3 == null)
            {
                BLTemplate.Mvc.App.Controllers.Generated.SupplierAnnualPurchasingPlanManagementControllerGenerated controller = this;
                // Like the location validation cell, this one has no child elements.
                _tdRowTotalValueFromCell3 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tdRowTotalValueFromCell3", 
                    CssClass = "Validation", 
                    ParentElement = _trRowTotalValueFrom
                };
            }
        }

        /// <summary>
        /// Initializes _trRowTotalValueTo element.
        /// </summary>
        public virtual void InitializeRowTotalValueToElement()
        {
            if (_trRowTotalValueTo == null)
            {
                BLTemplate.Mvc.App.Controllers.Generated.SupplierAnnualPurchasingPlanManagementControllerGenerated controller = this;
                // This row uses the same visibility condition as the total-value-from row, so both
                // ends of the range are shown or hidden together.
                _trRowTotalValueTo = new MVCViewTableRow()
                {
                    Controller = this, 
                    Id = "trRowTotalValueTo", 
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        return object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.Companies);
                    }), 
                    ParentElement = _tblSearchFieldsTable
                };

                // Initialize cells
                _trRowTotalValueTo.Cells = new MVCViewTableCellCollection();
                // Cells are built and appended in the same label, field, validation order as the
                // from row, after the row field is assigned so each cell gets it as parent.
                InitializeRowTotalValueToCell1Element();
                _trRowTotalValueTo.Cells.Add(_tdRowTotalValueToCell1);
                InitializeRowTotalValueToCell2Element();
                _trRowTotalValueTo.Cells.Add(_tdRowTotalValueToCell2);
                InitializeRowTotalValueToCell3Element();
                _trRowTotalValueTo.Cells.Add(_tdRowTotalValueToCell3);
            }
        }

        /// <summary>
        /// Initializes _tdRowTotalValueToCell1 element.
        /// </summary>
        public virtual void InitializeRowTotalValueToCell1Element()
        {
            if (_tdRowTotalValueToCell1 == null)
            {
                BLTemplate.Mvc.App.Controllers.Generated.SupplierAnnualPurchasingPlanManagementControllerGenerated controller = this;
                // The child collection is created before the label initializer runs, because the
                // label is added to it.
                _tdRowTotalValueToCell1 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tdRowTotalValueToCell1", 
                    CssClass = "Label", 
                    ParentElement = _trRowTotalValueTo, 
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The label is initialized after this cell's field is set, so its parent is this
                // cell.
                InitializeTotalValueToLabelElement();
                _tdRowTotalValueToCell1.ChildElements.Add(_lblTotalValueToLabel);
            }
        }
    }
}
