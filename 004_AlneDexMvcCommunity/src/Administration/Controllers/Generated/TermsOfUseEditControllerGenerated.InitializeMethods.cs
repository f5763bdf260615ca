using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Properties;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.CommonBusiness.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
    public abstract partial class TermsOfUseEditControllerGenerated : CommunityControllerBase<TermsOfUseEditModel> {
        #region Initialize methods
#pragma warning disable 1591 // do not warn about missing xml documentation
        /// <summary>
        /// Initializes the generic or concrete (if the Controller is descendant of ControllerBaseGenerated) 
        /// type children elements for MainForm screen. Source ScreenElement: frmMainForm, 
        /// ParentSource ScreenElement : trRow1, ChildSource ScreenElement: selTermsTarget.
        /// Child elements are
        /// generated according to generation/serialization restrictions (MetaClass, MetaAttribute, Languages ...) 
        /// defined to meta clases.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Cell2Element() {
            //If this element has been initialized before, skip initilization
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2 == null) {
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2 =
                    new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow1_tdCell2",
                        CssClass = "Field",
                        ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1,
                    };
                // The collection must exist before the child is added. The child initialiser sets
                // its ParentElement to this cell, so the cell is assigned before
                // InitializeTermsTargetElement is called.
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTermsTargetElement();
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2.ChildElements.Add(_selTermsTarget);
            }
        }
        /// <summary>
        /// Initializes the generic or concrete (if the Controller is descendant of ControllerBaseGenerated) 
        /// type children elements for MainForm screen. Source ScreenElement: frmMainForm, 
        /// ParentSource ScreenElement : tdCell2, ChildSource ScreenElement: ---.
        /// Child elements are
        /// generated according to generation/serialization restrictions (MetaClass, MetaAttribute, Languages ...) 
        /// defined to meta clases.
        /// </summary>
        public virtual void InitializeTermsTargetElement() {
            //If this element has been initialized before, skip initilization
            if (_selTermsTarget == null) {
                // One wrapper instance is shared by HelpText and Title. Replacing its value
                // changes both at once; give each its own wrapper if they must differ.
                StringValueWrapper sentenceValue = new StringValueWrapper("");
                _selTermsTarget = new MVCViewSelect("Community.Administration.TermsOfUseEdit.selTermsTarget") {
                    Controller = this,
                    Id = "selTermsTarget",
                    Name = "selTermsTarget",
                    ValueNode = () => Model.TermsOfUse.Value.Target,
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2,
                    HelpText = sentenceValue,
                    Title = sentenceValue,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Normal,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TargetTypesValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Administration.TargetTypesDataContract>>(this.Model.TermsOfUseTargetTypes, itemTermsTarget => new MVCViewOption("Community.Administration.TargetTypes." + itemTermsTarget.Value.ToString()) {
                        Text = new StringValueWrapper(itemTermsTarget.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemTermsTarget.Value.Value).ToString()),
                        Selected = ((Model.TermsOfUse.Value.Target.HasValue) && (Model.TermsOfUse.Value.Target.Value.Equals(itemTermsTarget.Value))),
                    }),
                };
                // This registers the TargetTypes sentence prefix so the option texts built above
                // can be translated. AddIfNew keeps repeated initialisation from adding the code
                // twice.
                IncludedScreenCodes.AddIfNew("Community.Administration.TargetTypes");
                // The label is linked by field reference, so it must already be initialised before
                // this method runs. Otherwise the select is linked to null.
                _selTermsTarget.AssociatedLabel = _lblTermsTargetLabel;
                // Changing the target posts back to ShowHideUniqueIdentifier over Ajax, with the
                // form blocked until the reply. BypassFormSubmit is false, so the form values
                // travel with the request and the server sees the newly chosen target. The server
                // then rebuilds the unique identifier row from that value.
                _selTermsTarget.OnChange.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ShowHideUniqueIdentifier",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The node identifier is attached only when the terms value exists and its Target
                // node is present and enabled. A disabled or absent target gets no identifier, so
                // it cannot be addressed by name or sentence code. The select itself is still
                // built either way.
                if (Model.TermsOfUse.HasValue && !object.ReferenceEquals(Model.TermsOfUse.Value.Target, null) && Model.TermsOfUse.Value.Target.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.TermsOfUse.Value.Target);
                    nodeId.Name = "selTermsTarget";
                    nodeId.Label = new StringValueWrapper("Target:");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Administration.TermsOfUseEdit.selTermsTarget");
                    Model.TermsOfUse.Value.Target.NodeId = nodeId;
                }
                // The service action key must match the ActionName given to the trigger above. If
                // one is renamed without the other, the select's configuration and the postback
                // target no longer line up.
                GetServiceActionConfiguration(new string[] {"TermsOfUseEdit.ShowHideUniqueIdentifier"}, _selTermsTarget);
            }
        }
        /// <summary>
        /// Initializes the generic or concrete (if the Controller is descendant of ControllerBaseGenerated) 
        /// type children elements for MainForm screen. Source ScreenElement: frmMainForm, 
        /// ParentSource ScreenElement : trRow1, ChildSource ScreenElement: ---.
        /// Child elements are
        /// generated according to generation/serialization restrictions (MetaClass, MetaAttribute, Languages ...) 
        /// defined to meta clases.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow1Cell3Element() {
            //If this element has been initialized before, skip initilization
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3 == null) {
                // The validation cell gets no child collection here, unlike the field and label
                // cells.
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3 =
                    new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow1_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1,
                    };
            }
        }
        /// <summary>
        /// Initializes the generic or concrete (if the Controller is descendant of ControllerBaseGenerated) 
        /// type children elements for MainForm screen. Source ScreenElement: frmMainForm, 
        /// ParentSource ScreenElement : tblGeneralSectionTable, ChildSource ScreenElement: tdCell1 tdCell2 tdCell3.
        /// Child elements are
        /// generated according to generation/serialization restrictions (MetaClass, MetaAttribute, Languages ...) 
        /// defined to meta clases.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Element() {
            //If this element has been initialized before, skip initilization
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2 == null) {
                // The row's visibility is a delegate, so it is evaluated at render time rather
                // than once here. After the ShowHideUniqueIdentifier refresh the row follows the
                // current target. The delegate reads Target.Value with no HasValue check, so a
                // model without terms or without a target reaches that call unguarded.
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2 =
                    new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow2",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.TermsOfUse.Value.Target.Value, TargetTypesDataContract.Entity)),
                        ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable,
                    };
                // Cells are added in column order: label, field, validation. Each initialiser runs
                // before its Add, because Add reads the field the initialiser sets.
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Cell1Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1);
                InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Cell2Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2);
                InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Cell3Element();
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3);
            }
        }
        /// <summary>
        /// Initializes the generic or concrete (if the Controller is descendant of ControllerBaseGenerated) 
        /// type children elements for MainForm screen. Source ScreenElement: frmMainForm, 
        /// ParentSource ScreenElement : trRow2, ChildSource ScreenElement: lblTermsUniqueIdentifierLabel.
        /// Child elements are
        /// generated according to generation/serialization restrictions (MetaClass, MetaAttribute, Languages ...) 
        /// defined to meta clases.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Cell1Element() {
            //If this element has been initialized before, skip initilization
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1 == null) {
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1 =
                    new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow2_tdCell1",
                        CssClass = "Label",
                        ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2,
                    };
                // The label cell is created first so the label's ParentElement refers to it. The
                // collection is set before the add.
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTermsUniqueIdentifierLabelElement();
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1.ChildElements.Add(_lblTermsUniqueIdentifierLabel);
            }
        }
        /// <summary>
        /// Initializes the generic or concrete (if the Controller is descendant of ControllerBaseGenerated) 
        /// type children elements for MainForm screen. Source ScreenElement: frmMainForm, 
        /// ParentSource ScreenElement : tdCell1, ChildSource ScreenElement: ---.
        /// Child elements are
        /// generated according to generation/serialization restrictions (MetaClass, MetaAttribute, Languages ...) 
        /// defined to meta clases.
        /// </summary>
        public virtual void InitializeTermsUniqueIdentifierLabelElement() {
            //If this element has been initialized before, skip initilization
            if (_lblTermsUniqueIdentifierLabel == null) {
                // This registers the screen's sentence prefix before the label is created, so the
                // label's sentence code can be translated.
                IncludedScreenCodes.AddIfNew("Community.Administration.TermsOfUseEdit");
                _lblTermsUniqueIdentifierLabel = new MVCViewLabel("Community.Administration.TermsOfUseEdit.txtTermsUniqueIdentifier") {
                    Controller = this,
                    Id = "lblTermsUniqueIdentifierLabel",
                    ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1,
                    AssociatedElementId = "txtTermsUniqueIdentifier",
                    Text = new StringValueWrapper("Unique Identifier:"),
                };
                // The cast succeeds only for a formatted text. The plain StringValueWrapper
                // assigned just above yields null, so no sentence values are written for this
                // label as it stands.
                var vGsf_ = _lblTermsUniqueIdentifierLabel.Text as StringFormatValueWrapper;
                // Serialize the sentence params (if any)
                if (vGsf_ != null) {
                    List <object> vSentenceValues_ = new List <object>();
                    foreach (var vRouteValue_ in vGsf_.Values) {
                        // Each format parameter becomes an entry with an empty Id. A value without
                        // HasValue is sent as an empty string, so the entry count always equals
                        // the parameter count.
                        vSentenceValues_.Add(new {
                            Id = string.Empty, Value = vRouteValue_.HasValue ? vRouteValue_.Value : string.Empty
                        });
                    }
                    // The values are emitted as an HTML attribute so the page can substitute them
                    // into the translated sentence. They are encoded for attribute context rather
                    // than written as raw JSON.
                    _lblTermsUniqueIdentifierLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vSentenceValues_);
                }
            }
        }
        /// <summary>
        /// Initializes the generic or concrete (if the Controller is descendant of ControllerBaseGenerated) 
        /// type children elements for MainForm screen. Source ScreenElement: frmMainForm, 
        /// ParentSource ScreenElement : trRow2, ChildSource ScreenElement: txtTermsUniqueIdentifier.
        /// Child elements are
        /// generated according to generation/serialization restrictions (MetaClass, MetaAttribute, Languages ...) 
        /// defined to meta clases.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Cell2Element() {
            //If this element has been initialized before, skip initilization
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2 == null) {
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2 =
                    new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow2_tdCell2",
                        CssClass = "Field",
                        ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2,
                    };
                // InitializeTermsUniqueIdentifierElement must assign _txtTermsUniqueIdentifier
                // before the Add, or a null child is added. The label in the neighbouring cell
                // points to this input through AssociatedElementId "txtTermsUniqueIdentifier", so
                // that Id must stay in step.
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTermsUniqueIdentifierElement();
                _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2.ChildElements.Add(_txtTermsUniqueIdentifier);
            }
        }
#pragma warning restore 1591
        #endregion
    }
}
