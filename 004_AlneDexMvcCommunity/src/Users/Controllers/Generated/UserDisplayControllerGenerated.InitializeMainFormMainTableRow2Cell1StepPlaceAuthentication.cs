/*
 * Builds the "Authentication" step of the user display form, along with the view elements nested
 * under it: a field set, a one-row table whose single cell spans three columns, and a div holding
 * an icon, an explanatory span and the user certificates grid. Each Initialize method checks its
 * backing field for null, creates the element with its parent set, calls the initializer of its
 * child and then adds that child to its own collection. Calling the step initializer therefore
 * builds the whole subtree once, and later calls leave it untouched. The step also gets an Ajax
 * click trigger to StepManagerGoToStep and is registered with _stpmStepManager. The step is
 * flagged to be stepped over when the resource flags disable or hide it after the service action
 * configuration is applied.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using AlneDex.CommonBusiness.Mvc;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    using Fenlalio.CommonLibrary.Reflection;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Users.Controllers;
    public abstract partial class UserDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<UserDisplayModel>
    {
        /// <summary>
        /// Builds the step element only when its field is still null, so repeated calls keep the
        /// first instance and its children. The step place field must already be set, because it is
        /// read as ParentElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceAuthenticationElement()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication == null))
            {
                // The same empty wrapper instance is assigned to both HelpText and Title, so
                // changing one changes the other.
                StringValueWrapper tmpStringValueWrapper_7 = new StringValueWrapper("");
                // The constructor argument is the element Id prefixed with
                // "Community.Users.UserDisplay.". The Id itself must stay identical to the string
                // looked up in Model.StepManager further down, or that lookup will not find this
                // step.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication = new MVCViewStep("Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpAut" +
                        "hentication")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpAuthentication",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlace,
                    HelpText = tmpStringValueWrapper_7,
                    Title = tmpStringValueWrapper_7,
                    IsLocked = false,
                    Printable = true,
                };
                // Clicking the step posts through Ajax to the StepManagerGoToStep action of this
                // controller's area and controller. The step's own Id is passed as the command
                // argument.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpAuthentication"),
                });
                // IsLocked was assigned false in the initializer just above. As the code stands,
                // this branch always runs, and the field set is built and attached as the step's
                // child.
                if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication.IsLocked == false))
                {
                    this.InitializeMainFormMainTableRow2Cell1StepPlaceAuthenticationAuthenticationFieldSetElement();
                    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSet);
                }
                // The label shown for the step carries the fixed text "Authentication
                // Certificates". It uses the same dotted code as the step itself.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication.AssociatedLabel = new MVCViewLabel("Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpAut" +
                        "hentication")
                {
                    Id = "AuthenticationLabel",
                    Controller = this,
                    Text = new StringValueWrapper("Authentication Certificates"),
                };
                // The step is registered only after its children and label are in place. The two
                // IsLocked checks around this call keep locked steps registered but without a
                // built body or cleared nodes.
                this._stpmStepManager.AddStep(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication);
                // RealStep is read only after AddStep, and only for an unlocked step. Its nodes
                // are cleared here.
                if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication.IsLocked == false))
                {
                    this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication.RealStep.ClearNodes();
                }
                // The service action configuration for the key
                // "UserDisplay.StepManagerGoToStep.Authentication" is applied to the step before
                // its resource flags are read below.
                this.GetServiceActionConfiguration(new string[] {
                            "UserDisplay.StepManagerGoToStep.Authentication"}, this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication);
                // DisableByResource and InvisibleByResource are nullable, and an unset value
                // counts as false. Only an explicit true on either flag leads to the step being
                // skipped.
                if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication.DisableByResource.GetValueOrDefault(false) || this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication.InvisibleByResource.GetValueOrDefault(false)))
                {
                    // The lookup goes through Model.StepManager by the literal Id rather than
                    // through the field. It depends on the step with that Id being present there.
                    this.Model.StepManager.GetStepById("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpAuthentication").StepOver = true;
                }
            }
        }
        /// <summary>
        /// Creates the field set under the step, with the legend "Digital Certificate Manager". It
        /// then builds and attaches the authentication table as the only child.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceAuthenticationAuthenticationFieldSetElement()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSet == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpAuthentication_fdsAuthenticationFieldSet",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication,
                    SentenceCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_" +
                        "stpAuthentication_swAuthentication",
                };
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSet.Legend = new StringValueWrapper("Digital Certificate Manager");
                // A fresh collection is assigned before any child is added. Adding to
                // ChildElements before this line would lose those children when the collection is
                // replaced.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer reads this field set's field as its ParentElement. The
                // field must therefore be assigned before this call, which is why construction
                // always comes before the child initializer in these methods.
                this.InitializeMainFormMainTableRow2Cell1StepPlaceAuthenticationAuthenticationFieldSetAuthenticationTableElement();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSet.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTable);
            }
        }
        /// <summary>
        /// Creates the table with CssClass "Form" under the field set. Its only child is row 0.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceAuthenticationAuthenticationFieldSetAuthenticationTableElement()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTable == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpAuthentication_fdsAuthenti" +
                        "cationFieldSet_tblAuthenticationTable",
                    CssClass = "Form",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSet,
                };
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRow2Cell1StepPlaceAuthenticationAuthenticationFieldSetAuthenticationTableRow0Element();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0);
            }
        }
        /// <summary>
        /// Unlike the other containers, the row holds its children in a Cells collection, created
        /// fresh here before cell 1 is built and added.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceAuthenticationAuthenticationFieldSetAuthenticationTableRow0Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpAuthentication_fdsAuthenti" +
                        "cationFieldSet_tblAuthenticationTable_trRow0",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTable,
                };
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow2Cell1StepPlaceAuthenticationAuthenticationFieldSetAuthenticationTableRow0Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0TdCell1);
            }
        }
        /// <summary>
        /// Creates the single cell of row 0, spanning three columns. It holds the authentication
        /// div.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceAuthenticationAuthenticationFieldSetAuthenticationTableRow0Cell1Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0TdCell1 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpAuthentication_fdsAuthenti" +
                        "cationFieldSet_tblAuthenticationTable_trRow0_tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0,
                    ColumnSpan = new IntValueWrapper(3),
                };
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAuthenticationElement();
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0TdCell1.ChildElements.Add(this._divAuthentication);
                // ColumnSpan is assigned 3 again after the div is attached. The cell keeps the
                // same span of 3 that was set in its initializer.
                this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Creates the div that groups the certificate content under the table cell. Its children
        /// are added in the order image, span, grid, and that order is the order of ChildElements.
        /// </summary>
        public virtual void InitializeAuthenticationElement()
        {
            if ((this._divAuthentication == null))
            {
                this._divAuthentication = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divAuthentication",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0TdCell1,
                };
                this._divAuthentication.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAuthenticationMessageImageElement();
                this._divAuthentication.ChildElements.Add(this._divAuthenticationImgMessageImage);
                this.InitializeDigitalCertificatesElement();
                this._divAuthentication.ChildElements.Add(this._spnDigitalCertificates);
                this.InitializeUserCertificatesGridElement();
                this._divAuthentication.ChildElements.Add(this._grdUserCertificatesGrid);
            }
        }
        /// <summary>
        /// Creates the icon shown before the certificate text, with its source built by
        /// GenerateContentUrl from a path relative to the content folder.
        /// </summary>
        public virtual void InitializeAuthenticationMessageImageElement()
        {
            if ((this._divAuthenticationImgMessageImage == null))
            {
                this._divAuthenticationImgMessageImage = new MVCViewImage(null)
                {
                    Controller = this,
                    Id = "divAuthentication_imgMessageImage",
                    ParentElement = this._divAuthentication,
                    Source = new StringValueWrapper(this.GenerateContentUrl("Images\\basic16 (52).png")),
                };
                // Adds an inline style attribute through AddAttributes, keyed and valued by string
                // wrappers. It puts 5 pixels of padding to the right of the icon.
                this._divAuthenticationImgMessageImage.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-right:5px");
            }
        }
        /// <summary>
        /// Creates the span that explains the grid. Its text ends with the displayed user's name,
        /// so Model.UserToDisplay must hold a value before this runs, or reading .Value fails.
        /// </summary>
        public virtual void InitializeDigitalCertificatesElement()
        {
            if ((this._spnDigitalCertificates == null))
            {
                this._spnDigitalCertificates = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnDigitalCertificates",
                    ParentElement = this._divAuthentication,
                };
                // The text is assembled from two parts in order: the fixed sentence, which ends
                // with a space, and the CompleteName wrapper of the user being displayed.
                this._spnDigitalCertificates.Text = new StringBuilderValueWrapper()
                {
                    Values = new CustomList<IValueWrapper<System.String>>(new IValueWrapper<System.String>[] {
                                new StringValueWrapper("Below is the list of all digital certificates that can be used for authentication with the " +
                                        "user "),
                                this.Model.UserToDisplay.Value.CompleteName,
                            }),
                };
                // The JSON attribute is written only when the wrapper assigned above is also a
                // StringFormatValueWrapper. Otherwise, the span keeps its text without a
                // data-sentencevalues attribute.
                if ((this._spnDigitalCertificates.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValueWrapper = (this._spnDigitalCertificates.Text as StringFormatValueWrapper);
                    // Each wrapped value becomes one entry with an empty key. For the two parts
                    // above, the list would hold two entries: the fixed sentence, then the user's
                    // complete name, or an empty string if that wrapper has no value.
                    foreach (IValueWrapper<System.String> value in formatValueWrapper.Values)
                    {
                        sentenceValues.Add(new {
                            key = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty),
                        });
                    }
                    // The entries are serialized with JsonHelper into the span's
                    // data-sentencevalues attribute, keeping the order of the values.
                    this._spnDigitalCertificates.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    }
}
