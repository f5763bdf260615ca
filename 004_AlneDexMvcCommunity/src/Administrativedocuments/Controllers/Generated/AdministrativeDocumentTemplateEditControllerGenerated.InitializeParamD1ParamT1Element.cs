/*
 * Builds, on first use, a small view-element tree for a table under _divParamD1. The table has two
 * rows: the first holds one cell with an Add and a Remove button, and the second holds one cell
 * with the parameters grid. Each virtual Initialize method checks its own controller field for
 * null, builds the element, and then calls the initializers of its children, adding each child
 * field to its collection. The Add button opens a modal support view. The Remove button posts the
 * grid's selected rows by Ajax to this controller's RemoveParameters action.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using StarterSTS;

// Modules
using Fenlalio.CommonLibrary.General;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Queries;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Context;

// Common Models
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.ObjectModel;

// Server Models
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.Receiver.Services.Contracts.Models;

// UI Modules
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib;

// Auto generated pages namespaces
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        /// <summary>
        /// The null guard makes repeated calls harmless: once the table exists, a second call
        /// returns without rebuilding it or adding R1 and R2 again. ParentElement takes whatever
        /// _divParamD1 holds at this moment, so that field is expected to be set before this runs.
        /// </summary>
        public virtual void InitializeParamD1ParamT1Element()
        {
            if (_divParamD1TblParamT1 == null)
            {
                _divParamD1TblParamT1 = new MVCViewTable()
                {
                    Controller = this,
                    Id = "divParamD1_tblParamT1",
                    CssClass = "Form",
                    ParentElement = _divParamD1,
                };
                // The collection is created before the rows are built, because the Add calls below
                // need it to be non-null.
                _divParamD1TblParamT1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each child initializer runs before its Add so that the child field is already
                // assigned when it is added. An override that leaves the field null would put null
                // into the collection. Calling R1 before R2 places the button row ahead of the
                // grid row in ChildElements.
                InitializeParamD1ParamT1ParamR1Element();
                _divParamD1TblParamT1.ChildElements.Add(_divParamD1TblParamT1TrParamR1);
                InitializeParamD1ParamT1ParamR2Element();
                _divParamD1TblParamT1.ChildElements.Add(_divParamD1TblParamT1TrParamR2);
            }
        }

        public virtual void InitializeParamD1ParamT1ParamR1Element()
        {
            // This follows the same build-once pattern as the table; ParentElement links the row
            // back to the table field set just before this call.
            if (_divParamD1TblParamT1TrParamR1 == null)
            {
                _divParamD1TblParamT1TrParamR1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divParamD1_tblParamT1_trParamR1",
                    ParentElement = _divParamD1TblParamT1,
                };
                // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection
                // rather than in ChildElements, so cells must be added there.
                _divParamD1TblParamT1TrParamR1.Cells = new MVCViewTableCellCollection();

                InitializeParamD1ParamT1ParamR1ParamC1Element();
                _divParamD1TblParamT1TrParamR1.Cells.Add(_divParamD1TblParamT1TrParamR1TdParamC1);
            }
        }

        public virtual void InitializeParamD1ParamT1ParamR1ParamC1Element()
        {
            if (_divParamD1TblParamT1TrParamR1TdParamC1 == null)
            {
                _divParamD1TblParamT1TrParamR1TdParamC1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divParamD1_tblParamT1_trParamR1_tdParamC1",
                    ParentElement = _divParamD1TblParamT1TrParamR1,
                };
                _divParamD1TblParamT1TrParamR1TdParamC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Add is built and appended before Remove, which fixes the buttons' order inside
                // the cell.
                InitializeAddParameterElement();
                _divParamD1TblParamT1TrParamR1TdParamC1.ChildElements.Add(_btnAddParameter);
                InitializeRemoveParameterElement();
                _divParamD1TblParamT1TrParamR1TdParamC1.ChildElements.Add(_btnRemoveParameter);
            }
        }

        public virtual void InitializeAddParameterElement()
        {
            if (_btnAddParameter == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text, so all three take
                // the same resource entry, and the same key is passed to the MVCViewButton
                // constructor.
                MVCViewStringResourceValueWrapper resourceValueText = new MVCViewStringResourceValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.btnAddParameter");
                _btnAddParameter = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.btnAddParameter") // Add
                {
                    Controller = this,
                    Id = "btnAddParameter",
                    ParentElement = _divParamD1TblParamT1TrParamR1TdParamC1,
                    HelpText = resourceValueText,
                    Title = resourceValueText,
                    Text = resourceValueText,
                };
                // This branch only runs if the text wrapper is a StringFormatValueWrapper; it
                // then exports the format values as a JSON
                // attribute, writing an empty string for any value that has none.
                if (_btnAddParameter.Text is StringFormatValueWrapper)
                {
                    List<object> sentencevalues = new List<object>();
                    StringFormatValueWrapper strFormatValues = _btnAddParameter.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in strFormatValues.Values)
                    {
                        sentencevalues.Add(new
                        {
                            text = string.Empty,
                            value = val.HasValue ? val.Value : string.Empty,
                        });
                    }
                    _btnAddParameter.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentencevalues);
                }
                // OnClick.OpenNew(Community.Administrativedocuments.AddParameterSupportViewSupport.Add)
                MVCViewElementOpenNewModalSupportViewTrigger _btnAddParameter_onClickCallSupportViewTrigger = new MVCViewElementOpenNewModalSupportViewTrigger();
                // The dialog id "AddparameterModal" is a literal, so anything else that refers to
                // this dialog must use exactly this spelling.
                _btnAddParameter_onClickCallSupportViewTrigger.ModalDialogId = "AddparameterModal";
                _btnAddParameter_onClickCallSupportViewTrigger.ScrollBar = false;
                _btnAddParameter_onClickCallSupportViewTrigger.EscClose = false;
                _btnAddParameter_onClickCallSupportViewTrigger.ModalClose = true;
                _btnAddParameter_onClickCallSupportViewTrigger.ShowTitle = true;
                _btnAddParameter_onClickCallSupportViewTrigger.IframeScrollBar = true;
                // The trigger points at the Add action of AddParameterSupportViewSupport, in the
                // area named by AREA_NAME.
                _btnAddParameter_onClickCallSupportViewTrigger.AreaName = AREA_NAME;
                _btnAddParameter_onClickCallSupportViewTrigger.ControllerName = "AddParameterSupportViewSupport";
                _btnAddParameter_onClickCallSupportViewTrigger.ActionName = "Add";
                // Because of the null guard, the trigger is attached once per button, not once per
                // call.
                _btnAddParameter.OnClick.Add(_btnAddParameter_onClickCallSupportViewTrigger);
            }
        }

        public virtual void InitializeRemoveParameterElement()
        {
            if (_btnRemoveParameter == null)
            {
                // Like the Add button, this text comes from the resource key, so it can be
                // translated.
                MVCViewStringResourceValueWrapper resourceValueText = new MVCViewStringResourceValueWrapper("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.btnRemoveParameter");
                _btnRemoveParameter = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.btnRemoveParameter") // Remove
                {
                    Controller = this,
                    Id = "btnRemoveParameter",
                    ParentElement = _divParamD1TblParamT1TrParamR1TdParamC1,
                    HelpText = resourceValueText,
                    Title = resourceValueText,
                    Text = resourceValueText,
                };
                if (_btnRemoveParameter.Text is StringFormatValueWrapper)
                {
                    List<object> sentencevalues = new List<object>();
                    StringFormatValueWrapper strFormatValues = _btnRemoveParameter.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty text. For example, two
                    // values where only the first holds "x" serialize as
                    // [{text:"",value:"x"},{text:"",value:""}].
                    foreach (IValueWrapper<string> val in strFormatValues.Values)
                    {
                        sentencevalues.Add(new
                        {
                            text = string.Empty,
                            value = val.HasValue ? val.Value : string.Empty,
                        });
                    }
                    _btnRemoveParameter.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentencevalues);
                }
                // OnClick.CallAction(Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.RemoveParameters)
                MVCViewElementCallActionTrigger _btnRemoveParameter_onClickCallActionServiceTrigger = new MVCViewElementCallActionTrigger();
                // The Remove button calls back into this same controller, posting by Ajax with the
                // form blocked, instead of opening a dialog as Add does.
                _btnRemoveParameter_onClickCallActionServiceTrigger.AreaName = AREA_NAME;
                _btnRemoveParameter_onClickCallActionServiceTrigger.ControllerName = "AdministrativeDocumentTemplateEdit";
                _btnRemoveParameter_onClickCallActionServiceTrigger.ActionName = "RemoveParameters";
                _btnRemoveParameter_onClickCallActionServiceTrigger.UseAjax = true;
                _btnRemoveParameter_onClickCallActionServiceTrigger.BlockForm = true;
                _btnRemoveParameter_onClickCallActionServiceTrigger.Method = HttpVerbs.Post;
                // The single argument named grdParametersGridSelection carries the grid's
                // selection, with more than one row allowed.
                _btnRemoveParameter_onClickCallActionServiceTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument
                    {
                        Name = "grdParametersGridSelection",
                        Value = new MVCViewSelectionArgumentValue
                        {
                            GridId = GetId("grdParametersGrid"),
                            MultiSelection = true
                        }
                    },
                });
                _btnRemoveParameter.OnClick.Add(_btnRemoveParameter_onClickCallActionServiceTrigger);
                // The key "AdministrativeDocumentTemplateEdit.RemoveParameters" joins the
                // trigger's controller name and action name with a dot. It is passed along with
                // the button after the trigger has been attached.
                GetServiceActionConfiguration(new string[]{ "AdministrativeDocumentTemplateEdit.RemoveParameters" }, _btnRemoveParameter);
            }
        }

        public virtual void InitializeParamD1ParamT1ParamR2Element()
        {
            if (_divParamD1TblParamT1TrParamR2 == null)
            {
                // The second row mirrors the first: it is built once, parented to the table field,
                // and given its own Cells collection.
                _divParamD1TblParamT1TrParamR2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divParamD1_tblParamT1_trParamR2",
                    ParentElement = _divParamD1TblParamT1,
                };
                _divParamD1TblParamT1TrParamR2.Cells = new MVCViewTableCellCollection();

                // The cell is built before it is added, so _divParamD1TblParamT1TrParamR2TdParamC2
                // is already set when Cells.Add runs.
                InitializeParamD1ParamT1ParamR2ParamC2Element();
                _divParamD1TblParamT1TrParamR2.Cells.Add(_divParamD1TblParamT1TrParamR2TdParamC2);
            }
        }

        public virtual void InitializeParamD1ParamT1ParamR2ParamC2Element()
        {
            if (_divParamD1TblParamT1TrParamR2TdParamC2 == null)
            {
                _divParamD1TblParamT1TrParamR2TdParamC2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divParamD1_tblParamT1_trParamR2_tdParamC2",
                    ParentElement = _divParamD1TblParamT1TrParamR2,
                };
                _divParamD1TblParamT1TrParamR2TdParamC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // InitializeParametersGridElement is expected to assign _grdParametersGrid; the
                // Add that follows reads that field, so it would add null if the field were left
                // unset.
                InitializeParametersGridElement();
                _divParamD1TblParamT1TrParamR2TdParamC2.ChildElements.Add(_grdParametersGrid);
            }
        }
    }
}
