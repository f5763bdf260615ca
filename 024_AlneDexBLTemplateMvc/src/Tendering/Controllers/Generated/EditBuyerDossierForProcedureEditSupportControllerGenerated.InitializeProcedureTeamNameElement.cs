/*
 * Builds, on first call, four view elements for the procedure-team part of the buyer dossier edit
 * form: a read-only team-name text box, a validation span, a modal container div and that
 * container's label span. Each initializer checks its backing field, configures a new element,
 * stores it in that field and registers it through AddViewElementInstance, so a repeat call leaves
 * the existing element untouched. Parent links are copied from sibling fields such as
 * _divProcedureTeam and _divProcedureDetail at build time, so those containers must already exist
 * for the link to be non-null. The container initializer builds its two children itself and adds
 * them in a fixed order.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Services.Contracts.Enumerators;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using AlneDex.Mvc.Marketplace.ProcurementProcedures.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The generated Controller used as support for extending the base generated Controller's functionality. This file should not be modified.
    /// </summary>
    public abstract partial class EditBuyerDossierForProcedureEditSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Initializes the "txtProcedureTeamName" element, which is a <see cref="MVCViewTextBox" />
        /// </summary>
        public virtual void InitializeProcedureTeamNameElement()
        {
            // The null check makes the build happen once; every later call skips straight past the
            // whole block.
            if (_txtProcedureTeamName == null)
            {
                // One empty-string wrapper is shared by HelpText and Title.
                var nullWrapper = new StringValueWrapper("");

                var element = new MVCViewTextBox("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.txtProcedureTeamName");
                element.Controller = this;
                element.Id = "txtProcedureTeamName";
                element.Name = "txtProcedureTeamName";
                // ValueNode is a delegate, so the bound node is looked up again each time it is
                // read, while Value below is a one-time snapshot taken during initialization.
                element.ValueNode = () => this.Model.CurrentDossier.Value.Team.Value.Name; // txtProcedureTeamName
                element.CssClass = "Field";
                // The box is disabled, so the team name is displayed but not edited here.
                element.IsEnabled = false;
                // This reads _divProcedureTeam as it is now; if that field is still null the
                // parent link stays null and is not updated later.
                element.ParentElement = _divProcedureTeam;
                element.HelpText = nullWrapper;
                element.Title = nullWrapper;
                element.Value = this.Model.CurrentDossier.Value.Team.Value.Name; // txtProcedureTeamName
                element.MaxLength = 200;

                _txtProcedureTeamName = element;

                // The identifier is attached only when the dossier and its team both have values,
                // the Name node is non-null and that node is enabled; ReferenceEquals bypasses any
                // overloaded equality on the node type.
                if (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.Team.HasValue && !ReferenceEquals(this.Model.CurrentDossier.Value.Team.Value.Name, null) && this.Model.CurrentDossier.Value.Team.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.Team.Value.Name);
                    identifier.Name = "txtProcedureTeamName";

                    // Setting NodeId ties the model node to the "txtProcedureTeamName" element
                    // name.
                    this.Model.CurrentDossier.Value.Team.Value.Name.NodeId = identifier;
                }

                // The registration key drops the "txt" prefix used by Id and Name.
                AddViewElementInstance("ProcedureTeamName", _txtProcedureTeamName);
            }
        }

        /// <summary>
        /// Initializes the "spnProcedureTeamValidation" element, which is a <see cref="MVCViewSpan" />
        /// </summary>
        public virtual void InitializeProcedureTeamValidationElement()
        {
            if (_spnProcedureTeamValidation == null)
            {
                // The span is created with null in place of a resource key, unlike the text box
                // and label.
                MVCViewSpan element = new MVCViewSpan(null);
                element.Controller = this;
                element.Id = "spnProcedureTeamValidation";
                element.CssClass = "Validation";
                element.ParentElement = _divProcedureTeam;

                _spnProcedureTeamValidation = element;

                // The pattern match yields null when Text is not a StringFormatValueWrapper, and
                // the attribute block is then skipped.
                var stringFormatWrapper = this._spnProcedureTeamValidation.Text as StringFormatValueWrapper;

                if (stringFormatWrapper != null)
                {
                    var values = new List<object>();

                    foreach (IValueWrapper<string> wrapper in stringFormatWrapper.Values)
                    {
                        // Each format value becomes an object with an empty name; a wrapper
                        // without a value contributes an empty string, so the list length always
                        // equals the number of wrappers.
                        values.Add(new
                        {
                            name = string.Empty,
                            value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }

                    // For wrappers holding "A" and nothing, the attribute receives the JSON array
                    // [{name:"",value:"A"},{name:"",value:""}], encoded for use inside an HTML
                    // attribute.
                    this._spnProcedureTeamValidation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                AddViewElementInstance("ProcedureTeamValidation", _spnProcedureTeamValidation);
            }
        }

        /// <summary>
        /// Initializes the "divProcedureTeamContainerModal" element, which is a <see cref="MVCViewDiv" />
        /// </summary>
        public virtual void InitializeProcedureTeamContainerModalElement()
        {
            if (_divProcedureTeamContainerModal == null)
            {
                var element = new MVCViewDiv(null);
                element.Controller = this;
                element.Id = "divProcedureTeamContainerModal";
                element.CssClass = "Form";
                // The delegate is re-evaluated whenever visibility is read; it requires
                // CanChangeTeam to have a value that is true and UsingTeams to be true.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CanChangeTeam.HasValue && this.Model.CanChangeTeam.Value.Value == true && this.Model.UsingTeams.Value.Value == true  && (this.Model.UsingTeams.Value.Value == true || !this.Model.CurrentDossier.Value.DismissWorkflow.HasValue || !(this.Model.CurrentDossier.Value.DismissWorkflow.Value.Value == true))); // divProcedureTeamContainerModal
                element.ParentElement = _divProcedureDetail;

                // The field is assigned before the children are built because
                // InitializeProcedureTeamModalElement copies _divProcedureTeamContainerModal into
                // its ParentElement.
                _divProcedureTeamContainerModal = element;
                // The collection must exist before the Add calls below.
                _divProcedureTeamContainerModal.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeProcedureTeamModalElement();
                // If _spnProcedureTeamModal was already built earlier, the existing instance is
                // added here rather than a new one.
                _divProcedureTeamContainerModal.ChildElements.Add(_spnProcedureTeamModal);
                InitializeTeamSelectModalElement();
                _divProcedureTeamContainerModal.ChildElements.Add(_selTeamSelectModal);

                AddViewElementInstance("ProcedureTeamContainerModal", _divProcedureTeamContainerModal);
            }
        }

        /// <summary>
        /// Initializes the "spnProcedureTeamModal" element, which is a <see cref="MVCViewSpan" />
        /// </summary>
        public virtual void InitializeProcedureTeamModalElement()
        {
            if (_spnProcedureTeamModal == null)
            {
                // "Procedure Team" serves as the help text, the title and the visible text alike.
                var nullWrapper = new StringValueWrapper("Procedure Team");

                var element = new MVCViewSpan("BusinessLine.Tendering.EditBuyerDossierForProcedureEdit.spnProcedureTeamModal");
                element.Controller = this;
                element.Id = "spnProcedureTeamModal";
                element.CssClass = "Label InlineBlock";
                // This relies on the container field already being set, which the container
                // initializer does before calling this method.
                element.ParentElement = _divProcedureTeamContainerModal;
                element.HelpText = nullWrapper;
                element.Title = nullWrapper;
                element.Text = nullWrapper;

                _spnProcedureTeamModal = element;

                // The same attribute logic as the validation span runs here; it does nothing
                // unless Text is a StringFormatValueWrapper.
                var stringFormatWrapper = this._spnProcedureTeamModal.Text as StringFormatValueWrapper;

                if (stringFormatWrapper != null)
                {
                    var values = new List<object>();

                    foreach (IValueWrapper<string> wrapper in stringFormatWrapper.Values)
                    {
                        values.Add(new
                        {
                            name = string.Empty,
                            value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }

                    this._spnProcedureTeamModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // This is registered under "ProcedureTeamModal", separately from its parent
                // container's registration.
                AddViewElementInstance("ProcedureTeamModal", _spnProcedureTeamModal);
            }
        }
    }
}
