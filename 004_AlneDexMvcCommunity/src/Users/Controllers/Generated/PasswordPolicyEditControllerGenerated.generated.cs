/*
 * Builds part of the password policy edit view as a tree of view elements: a label explaining
 * company selection, a table row whose cell holds Add and Remove company buttons, and a row whose
 * cell holds the companies grid. Each Initialize method creates its element only while its backing
 * field is null, so repeated calls reuse the same instance. A row method creates the row, then
 * calls its cell's initializer and adds that cell, and the cell method does the same for its child
 * elements. Children take their ParentElement from the parent's field when they are built, so each
 * parent field is assigned before its children's initializers run.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.Translator.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Services;

using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Search;
using AlneDex.Services.Community.Contracts.Types;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Represents the PasswordPolicyEditControllerGenerated Generated class.
    /// </summary>
    public abstract partial class PasswordPolicyEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyEditModel>
    {
        /// <summary>
        /// Initializes the _lblTheSelectedCompaniesAreWhereThGen.
        /// </summary>
        public virtual void InitializeTheSelectedCompaniesAreWhereThGenElement()
        {
            // The null check makes this a one-time lazy build, so later calls leave the existing
            // label and any attributes already on it unchanged.
            if (this._lblTheSelectedCompaniesAreWhereThGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, the
                // title and the visible text all show the same sentence.
                IValueWrapper<String> value =
                    new StringValueWrapper("  The selected Companies are where this Policy will be applied. If no Companies are selected the Policy will be applied to all Companies, according to previous selections.");
                // The constructor key follows the pattern "Community.Users.PasswordPolicyEdit."
                // plus the element id, and ParentElement is read from the first row's cell field
                // as it stands at this moment.
                this._lblTheSelectedCompaniesAreWhereThGen = new MVCViewLabel("Community.Users.PasswordPolicyEdit.lblTheSelectedCompaniesAreWhereThGen")
                                                        {
                                                            Controller = this,
                                                            Id = "lblTheSelectedCompaniesAreWhereThGen",
                                                            ParentElement = this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1,
                                                            HelpText = value,
                                                            Title = value,
                                                            Text = value
                                                        };
                // When the text is a format wrapper, each of its values becomes an entry with an
                // empty Key, and a value without content becomes an empty string. For example,
                // values "a" and one with no value give [{Key:"",Value:"a"},{Key:"",Value:""}],
                // which is serialized into the element's data-sentencevalues attribute.
                if (this._lblTheSelectedCompaniesAreWhereThGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValueList = new List<Object>();
                    var stringFormat = this._lblTheSelectedCompaniesAreWhereThGen.Text as StringFormatValueWrapper;
                    // Entries are added in the same order as stringFormat.Values, so the client
                    // receives the positions in that order.
                    foreach (var item in stringFormat.Values)
                    {
                        sentenceValueList.Add(new
                                                  {
                                                      Key = String.Empty,
                                                      Value = item.HasValue ? item.Value : String.Empty
                                                  });
                    }
                    // JsonHelper.SerializeToHtmlAttribute produces the string stored in the
                    // attribute, and assigning it through the indexer replaces any earlier value
                    // under that key.
                    this._lblTheSelectedCompaniesAreWhereThGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
            }
        }

        /// <summary>
        /// Initializes the _fdsPACFSP2GenTblPACTTrPACR2.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR2Element()
        {
            // The row, its cell collection and its cell are all built inside this check, so a
            // second call neither clears nor duplicates the cells.
            if (this._fdsPACFSP2GenTblPACTTrPACR2 == null)
            {
                // The row is assigned to its field before the cell initializer runs, because the
                // cell reads this field as its ParentElement.
                this._fdsPACFSP2GenTblPACTTrPACR2 = new MVCViewTableRow()
                                             {
                                                 Controller = this,
                                                 Id = "fdsPACFSP2Gen_tblPACT_trPACR2",
                                                 ParentElement = this._fdsPACFSP2GenTblPACT
                                             };
            // A new cell collection is needed here because the row is created without one, and Add
            // below would otherwise have no collection to add to.
            this._fdsPACFSP2GenTblPACTTrPACR2.Cells = new MVCViewTableCellCollection();
            // Once this call has assigned the cell field, the next line adds that cell as the
            // row's only cell.
            InitializePACFSP2GenPACTPACR2PACC2Element();
            this._fdsPACFSP2GenTblPACTTrPACR2.Cells.Add(this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2);
        }
        }

        /// <summary>
        /// Initializes the _fdsPACFSP2GenTblPACTTrPACR2TdPACC2.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR2PACC2Element()
        {
            if (this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2 == null)
            {
                // The cell is created with the "AlignLeft" CSS class, and its parent is the second
                // row's field.
                this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2 = new MVCViewTableCell()
                                                 {
                                                     Controller = this,
                                                     Id = "fdsPACFSP2Gen_tblPACT_trPACR2_tdPACC2",
                                                     CssClass = "AlignLeft",
                                                     ParentElement = this._fdsPACFSP2GenTblPACTTrPACR2
                                                 };
                // The children are added in order, Add button first and Remove button second, and
                // that is the order they appear in within the cell.
                this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each button initializer runs after the cell field is set, since both buttons
                // take this cell as their ParentElement.
                InitializeAddCompanyElement();
                this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2.ChildElements.Add(this._btnAddCompany);
                InitializeRemoveCompanyElement();
                this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2.ChildElements.Add(this._btnRemoveCompany);
            }
        }

        /// <summary>
        /// Initializes the _btnAddCompany.
        /// </summary>
        public virtual void InitializeAddCompanyElement()
        {
            // Like the other initializers, the button, its click trigger and its service
            // configuration are set up only the first time, so the OnClick trigger is added just
            // once.
            if (this._btnAddCompany == null)
            {
                IValueWrapper<String> value =
                    new StringValueWrapper("Add");
                // Title, HelpText and Text share the wrapper "Add", and the format-value step that
                // follows is the same one the label uses.
                this._btnAddCompany = new MVCViewButton("Community.Users.PasswordPolicyEdit.btnAddCompany")
                                                        {
                                                            Controller = this,
                                                            Id = "btnAddCompany",
                                                            ParentElement = this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2,
                                                            HelpText = value,
                                                            Title = value,
                                                            Text = value
                                                        };
                if (this._btnAddCompany.Text is StringFormatValueWrapper)
                {
                    var sentenceValueList = new List<Object>();
                    var stringFormat = this._btnAddCompany.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormat.Values)
                    {
                        sentenceValueList.Add(new
                                                  {
                                                      Key = String.Empty,
                                                      Value = item.HasValue ? item.Value : String.Empty
                                                  });
                    }
                    this._btnAddCompany.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
                // Clicking opens the "Multiple" action of CompanySearchView in the Companies area
                // inside an 800 by 600 modal named "AddCompanyModal". The dialog has a title,
                // scroll bars only in its iframe, and closes on a click on the modal but not with
                // Esc. CallBackUrl is built from this.Model.ModelKey, so the Model must be set
                // before this runs, and it points to this controller's AddCompanies action in
                // AREA_NAME.
                this._btnAddCompany.OnClick.Add(
                    new MVCViewElementOpenPageInModalDialogBoxTrigger
                        {
                            ModalDialogId = "AddCompanyModal",
                            DialogHeight = 600,
                            DialogWidth = 800,
                            ScrollBar = false,
                            EscClose = false,
                            ModalClose = true,
                            ShowTitle = true,
                            IframeScrollBar = true,
                            AreaName = "Companies",
                            ControllerName = "CompanySearchView",
                            ActionName = "Multiple",
                            Arguments =
                                new MVCViewArgumentCollection
                                    {
                                        new MVCViewArgument()
                                            {
                                                // The search page receives businessCardType with the
                                                // fixed value "Standard".
                                                Name = "businessCardType",
                                                Value = new StringValueWrapper("Standard")
                                            }
                                    },
                            CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "PasswordPolicyEdit", "AddCompanies")
                        });
                // The key passed here is the controller name and action name joined by a dot,
                // matching the action the trigger opens.
                this.GetServiceActionConfiguration(new[] { "CompanySearchView.Multiple", }, this._btnAddCompany);
            }
        }

        /// <summary>
        /// Initializes the _btnRemoveCompany.
        /// </summary>
        public virtual void InitializeRemoveCompanyElement()
        {
            // This check guards the button, its trigger and its configuration in the same way as
            // the Add button, so each is set up only once.
            if (this._btnRemoveCompany == null)
            {
                IValueWrapper<String> value =
                    new StringValueWrapper("Remove");
                this._btnRemoveCompany = new MVCViewButton("Community.Users.PasswordPolicyEdit.btnRemoveCompany")
                                                        {
                                                            Controller = this,
                                                            Id = "btnRemoveCompany",
                                                            ParentElement = this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2,
                                                            HelpText = value,
                                                            Title = value,
                                                            Text = value
                                                        };
                if (this._btnRemoveCompany.Text is StringFormatValueWrapper)
                {
                    var sentenceValueList = new List<Object>();
                    var stringFormat = this._btnRemoveCompany.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormat.Values)
                    {
                        sentenceValueList.Add(new
                                                  {
                                                      Key = String.Empty,
                                                      Value = item.HasValue ? item.Value : String.Empty
                                                  });
                    }
                    this._btnRemoveCompany.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
                // Clicking sends an AJAX POST to this controller's RemoveCompanies action in
                // AREA_NAME, and BlockForm is set on the form while that request runs.
                this._btnRemoveCompany.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "PasswordPolicyEdit",
                            ActionName = "RemoveCompanies",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                            Arguments =
                                new MVCViewArgumentCollection
                                    {
                                        new MVCViewArgument()
                                            {
                                                // The argument sends the companies grid's selection,
                                                // found by the id GetId returns for "grdCompanies",
                                                // and MultiSelection allows more than one selected
                                                // row to be sent under the name
                                                // grdCompaniesSelection.
                                                Name = "grdCompaniesSelection",
                                                Value =
                                                    new MVCViewSelectionArgumentValue()
                                                        {
                                                            GridId =
                                                                GetId(
                                                                    "grdCompanies"),
                                                            MultiSelection = true
                                                        }
                                            }
                                    }
                        });
                // The key "PasswordPolicyEdit.RemoveCompanies" matches the controller and action
                // the Remove trigger posts to.
                this.GetServiceActionConfiguration(new[] { "PasswordPolicyEdit.RemoveCompanies", }, this._btnRemoveCompany);
            }
        }

        /// <summary>
        /// Initializes the _fdsPACFSP2GenTblPACTTrPACR3.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR3Element()
        {
            // This follows the same pattern as the second row: the row, its cell collection and
            // its single cell are built together only while the field is null.
            if (this._fdsPACFSP2GenTblPACTTrPACR3 == null)
            {
                this._fdsPACFSP2GenTblPACTTrPACR3 = new MVCViewTableRow()
                                             {
                                                 Controller = this,
                                                 Id = "fdsPACFSP2Gen_tblPACT_trPACR3",
                                                 ParentElement = this._fdsPACFSP2GenTblPACT
                                             };
            // The collection is created before the cell initializer, so the Add call below has a
            // collection to add to.
            this._fdsPACFSP2GenTblPACTTrPACR3.Cells = new MVCViewTableCellCollection();
            // The cell needs the row field to exist already, since it uses that field as its
            // ParentElement.
            InitializePACFSP2GenPACTPACR3PACC3Element();
            this._fdsPACFSP2GenTblPACTTrPACR3.Cells.Add(this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3);
        }
        }

        /// <summary>
        /// Initializes the _fdsPACFSP2GenTblPACTTrPACR3TdPACC3.
        /// </summary>
        public virtual void InitializePACFSP2GenPACTPACR3PACC3Element()
        {
            // Unlike the button cell, this cell has no CSS class and holds just one child.
            if (this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3 == null)
            {
                this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3 = new MVCViewTableCell()
                                                 {
                                                     Controller = this,
                                                     Id = "fdsPACFSP2Gen_tblPACT_trPACR3_tdPACC3",
                                                     ParentElement = this._fdsPACFSP2GenTblPACTTrPACR3
                                                 };
                // After InitializeCompaniesElement runs, the next line adds whatever _grdCompanies
                // then holds to this cell's child collection.
                this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompaniesElement();
                this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3.ChildElements.Add(this._grdCompanies);
            }
        }
    }
}
