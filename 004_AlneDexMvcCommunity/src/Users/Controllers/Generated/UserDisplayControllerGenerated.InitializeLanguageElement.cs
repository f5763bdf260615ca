/*
 * Builds, on demand, part of the view element tree for a user display page: a language drop-down,
 * two table cells, a photo content zone, and a user accesses step with its field set, table and
 * first row. Each Initialize method creates its element only while the backing field is still
 * null, so a repeat call leaves the existing element untouched. A parent initializer creates its
 * element and its child collection, calls each child initializer, then adds the child field to
 * that collection. Each child takes its ParentElement from the parent field, so the parent must be
 * assigned before the child is built or the child gets a null parent. The fields are shared across
 * the partial class, and several methods read Model.UserToDisplay, the step manager or other
 * fields that have to be in place before these run.
 */
#pragma warning disable
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>

    {

        /// <summary>
        /// Creates the language drop-down bound to the displayed user's LanguageCode, with one
        /// option for each entry of Model.SelectableLanguages.
        /// </summary>
        public virtual void InitializeLanguageElement()
        {
            if (_selLanguage == null)
            {
                // The same empty wrapper is given to both HelpText and Title below.
                StringValueWrapper labelEmptySentenceSentenceCodeParameterName = new StringValueWrapper(string.Empty);

                // ParentElement is read from the row 2 cell 2 field as it stands now, so that cell
                // must be initialized first. ValueNode is a lambda, so LanguageCode is read when
                // the select asks for it, not here. For each item, Selected is true only when the
                // user has a language code equal to the item's Code. If the user's code equals one
                // item's code, that one option is selected. If the user has no code, no option is
                // selected.
                _selLanguage = new MVCViewSelect("Community.Users.UserDisplay.selLanguage")
                {
                    Controller = this,
                    Id = "selLanguage",
                    Name = "selLanguage",
                    ValueNode = () => Model.UserToDisplay.Value.LanguageCode,
                    ParentElement = _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell2,
                    HelpText = labelEmptySentenceSentenceCodeParameterName,
                    Title = labelEmptySentenceSentenceCodeParameterName,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<GetVerticalLanguagesQueryResultSetModelValueNode, GetVerticalLanguagesQueryResultSetModel>(
                        Model.SelectableLanguages,
                        new MVCViewOptionValueNodeCreator<GetVerticalLanguagesQueryResultSetModelValueNode, GetVerticalLanguagesQueryResultSetModel>(
                            item => new MVCViewOption(null)
                            {
                                Text = item.Value.Name,
                                Value = item.Value.Code,
                                Selected = Model.UserToDisplay.Value.LanguageCode.HasValue && Model.UserToDisplay.Value.LanguageCode.Value.Equals(item.Value.Code.Value)
                            })),
                };
                
                // Links the select to the language label field; if that label has not been
                // initialized yet, the link stays null.
                _selLanguage.AssociatedLabel = _lblLanguageLabel;

                // The node identifier is attached only when there is a user to display, the user
                // has a LanguageCode node and that node is enabled; otherwise the node's NodeId is
                // not touched here.
                if (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.LanguageCode != null && Model.UserToDisplay.Value.LanguageCode.IsEnabled)
                {
                    // The identifier uses the same name and sentence code as the select, with
                    // "Default Language" as its label, so the model node and the select carry
                    // matching identity.
                    var associateNodeIdentifier = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.LanguageCode)
                    {
                        Name = "selLanguage",
                        Label = new StringValueWrapper("Default Language"),
                        SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.selLanguage"),
                    };
                    Model.UserToDisplay.Value.LanguageCode.NodeId = associateNodeIdentifier;
                }

            }
        }

        /// <summary>
        /// Creates cell 3 of row 2 in the settings table, styled with the Validation class and
        /// given no children here.
        /// </summary>
        public virtual void InitializeUserInformationSettingsFieldSetSettingsTableRow2Cell3Element()
        {
            if (_tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell3 == null)
            {
                _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsSettingsFieldSet_tblSettingsTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2,
                };
            }
        }

        /// <summary>
        /// Creates the top-aligned photo cell and fills it with the user image content zone.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserInformationUserInformationUserInformationPhotoElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformationTdPhoto == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformationTdPhoto = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation_tblUserInformation_trUserInformation_tdPhoto",
                    CssClass = "AlignTop",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformation,
                };
                // The child collection is created before the child initializer runs, because the
                // content zone takes this cell as its parent and is then added to this collection.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformationTdPhoto.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1StepPlaceUserInformationUserInformationUserInformationPhotoUserImageElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformationTdPhoto.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformationTdPhotoCtzUserImage);

            }
        }

        /// <summary>
        /// Creates the content zone that calls the UserPhoto action of another MVC instance on
        /// submit, passing the displayed user's code plus the current language and culture.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserInformationUserInformationUserInformationPhotoUserImageElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformationTdPhotoCtzUserImage == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformationTdPhotoCtzUserImage = new MVCViewContentZone(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserInformation_tblUserInformation_trUserInformation_tdPhoto_ctzUserImage",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformationTdPhoto,
                    Mode = ContentZoneModeEnum.OnSubmit,
                    MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard",
                    ActionName = "UserPhoto",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument {
                            // Model.UserToDisplay.Value.Code is read when this method runs, not
                            // when the zone is rendered or submitted.
                            Name = "code",
                            Value = Model.UserToDisplay.Value.Code,
                        },
                        new MVCViewArgument
                        {
                            Name = "currentLanguage",
                            Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage),
                        },
                        new MVCViewArgument
                        {
                            Name = "currentCulture",
                            Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode),
                        }}),
                };
                // The service action configuration is applied only after all properties and
                // arguments of the zone are set.
                GetServiceActionConfiguration(new [] { "UserBusinessCard.UserPhoto" }, _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformationTdPhotoCtzUserImage);
            }
        }

        /// <summary>
        /// Creates the user accesses step, wires its click to a step change, builds its children
        /// while it is unlocked, and registers it with the step manager.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses == null)
            {
                // One empty wrapper serves as both help text and title of the step.
                StringValueWrapper labelEmptySentenceSentenceCodeParameterName = new StringValueWrapper(string.Empty);
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses = new MVCViewStep("Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace,
                    HelpText = labelEmptySentenceSentenceCodeParameterName,
                    Title = labelEmptySentenceSentenceCodeParameterName,
                    IsLocked = false,
                    Printable = true,
                };
                // A click posts back by Ajax to StepManagerGoToStep in this controller's area and
                // controller, without blocking the form, and passes the step Id as the command
                // argument.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses") });
                // IsLocked was set to false just above, so here the field sets are built; a locked
                // step would get no children.
                if (!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses.IsLocked)
                {
                    // This method uses the ChildElements collection that the step itself provides
                    // and does not create one.
                    InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesFieldSetElement();
                    _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSet);
                    // The accesses field set is added first and the history field set second,
                    // which fixes their order among the step's children.
                    InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesHistoryFieldSetElement();
                    _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSet);
                }

                // The step gets its own label, Id UserAccessesLabel with text "User Accesses",
                // built here rather than taken from a field.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses.AssociatedLabel = new MVCViewLabel("Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses")
                {
                    Id = "UserAccessesLabel",
                    Controller = this,
                    Text = new StringValueWrapper("User Accesses"),
                };

                // Requires _stpmStepManager to exist already; the step is registered only after
                // its children and label are in place.
                _stpmStepManager.AddStep(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses);
                if (!this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses.IsLocked)
                {
                    // For an unlocked step, the nodes of RealStep are cleared after registration
                    // with the step manager.
                    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses.RealStep.ClearNodes();
                }

                // Service action configuration for this step is looked up under the UserAccesses
                // key of StepManagerGoToStep.
                GetServiceActionConfiguration(new[] { "UserDisplay.StepManagerGoToStep.UserAccesses" }, _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses);

                // Checked after the configuration is applied; when either resource flag is true,
                // the model's step is marked StepOver.
                if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses.DisableByResource == true || _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses.InvisibleByResource == true)
                {
                    // The lookup uses the same Id string given to the step above, so the two must
                    // stay identical.
                    Model.StepManager.GetStepById("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses").StepOver = true;
                }
            }
        }

        /// <summary>
        /// Creates the accesses field set with the legend "Accesses" and the accesses table as its
        /// only child.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesFieldSetElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSet == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses_fdsAccessesFieldSet",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses,
                    SentenceCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses_swAccesses",
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSet.Legend = new StringValueWrapper("Accesses");
                // The collection has to exist before the table is added to it below.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesFieldSetAccessesTableElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTable);
            }
        }

        /// <summary>
        /// Creates the accesses table, styled with the Form class, holding row 0.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesFieldSetAccessesTableElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTable == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses_fdsAccessesFieldSet_tblAccessesTable",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSet,
                };
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesFieldSetAccessesTableRow0Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0);

            }
        }

        /// <summary>
        /// Creates row 0 of the accesses table and adds cell 1 to it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesFieldSetAccessesTableRow0Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses_fdsAccessesFieldSet_tblAccessesTable_trRow0",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTable,
                };
                // Rows hold their cells in a Cells collection rather than in ChildElements, and it
                // must be created before cell 1 is added.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesFieldSetAccessesTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0TdCell1);
            }
        }

    }
}
#pragma warning restore
