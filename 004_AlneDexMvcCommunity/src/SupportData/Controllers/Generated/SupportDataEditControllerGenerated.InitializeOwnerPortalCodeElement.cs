/*
 * Builds, on first request, part of the element tree for the support data edit form: the owner
 * portal select box, the third cell of the portal row, and the company row with its label and
 * company lookup. Each method creates its element only while the backing field is still null,
 * links it to a parent through another field, and for container elements calls the child
 * initializers and adds the results to the container's collection. Parent and label links read
 * those fields when the element is built, so a field that is still null at that moment stays null
 * in the link. The elements read the controller's Model, partly at once and partly later through
 * lambdas.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.LogicInterfaces;
    using Location = AlneDex.Mvc.Community.SupportData.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Services;
    using Fenlalio.CommonLibrary.Translation;
    using Fenlalio.CommonLibrary.Translation.Helpers;
    using Fenlalio.ReferenceData.Services.Contracts.Services.ReferenceData;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts.ReferenceData;
    using Fenlalio.ReferenceData.Mvc.Services;
    using Fenlalio.ReferenceData.Mvc.Interfaces;
    using Fenlalio.ReferenceData.Mvc.Helpers.ApplicationDataInterchange;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts.ReferenceData.ApplicationDataInterchange;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common.Recorder;
    using Fenlalio.ReferenceData.Mvc.Enums;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.Popup;
    using Fenlalio.CommonLibrary.MvcLib.Workflows;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcLib.Handlers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Specifiers;
    using Fenlalio.CommonLibrary.MvcLib.Transformations;
    using Fenlalio.CommonLibrary.Documents;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.ReferenceData.Mvc.Security;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Session;
    using Fenlalio.CommonLibrary.MvcLib.Locks;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enum;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.AutoComplete;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Const;
    using AlneDex.Contracts.Fenlalio.SupportData;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Mvc.Community.Companies.Models;
    
    public abstract partial class SupportDataEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.SupportData.Models.SupportDataEditModel>
    {
        public virtual void InitializeOwnerPortalCodeElement()
        {
            // The null check makes repeated calls harmless: the first call builds the select and
            // later calls keep it as it is, even if Model has changed since.
            if ((_selOwnerPortalCode == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localSpan;
                // One empty wrapper serves as both HelpText and Title, so changing it would change
                // both.
                localSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so the bound value is read when the element asks for it.
                // Model.Portals is read now, while each option's Text, Value and Selected are
                // worked out per portal item when options are built. An option is selected only
                // when OwnerPortalCode has a value equal to that portal's code. For example, with
                // an owner code equal to the second portal's code, only the second option is
                // selected. Selected reads CurrentData.Value without checking CurrentData.HasValue
                // first.
                _selOwnerPortalCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.SupportData.SupportDataEdit.selOwnerPortalCode")
                {
                    Controller = this,
                    Id = "selOwnerPortalCode",
                    Name = "selOwnerPortalCode",
                    ValueNode = () => Model.CurrentData.Value.OwnerPortalCode,
                    ParentElement = _trRowPortalTdCell2,
                    HelpText = localSpan,
                    Title = localSpan,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.BOTTOM,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode, AlneDex.Mvc.Community.Administration.Models.PortalModel>(Model.Portals, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode, AlneDex.Mvc.Community.Administration.Models.PortalModel>((AlneDex.Mvc.Community.Administration.Models.PortalModelValueNode item) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null)
                    {
                        Text = item.Value.Name,
                        Value = item.Value.Code,
                        Selected = (Model.CurrentData.Value.OwnerPortalCode.HasValue && Model.CurrentData.Value.OwnerPortalCode.Value.Equals(item.Value.Code.Value))
                    }))
                };
                // This block runs only when CurrentData has a value and OwnerPortalCode is not
                // null. That keeps the dereferences below from reaching an empty or missing node.
                if (Model.CurrentData.HasValue)
                {
                    if (Model.CurrentData.Value.OwnerPortalCode != null)
                    {
                        // Only an enabled node is given an identifier. Its Name matches the
                        // select's Id, and its label text and sentence code are those of the
                        // associated portal label, so the node can be tied back to this form
                        // field.
                        if (Model.CurrentData.Value.OwnerPortalCode.IsEnabled)
                        {
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier ownerPortalCodeNodeId;
                            ownerPortalCodeNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentData.Value.OwnerPortalCode);
                            ownerPortalCodeNodeId.Name = "selOwnerPortalCode";
                            ownerPortalCodeNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Associated Portal");
                            ownerPortalCodeNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.SupportData.SupportDataEdit.lblAssociatedPortalGen");
                            Model.CurrentData.Value.OwnerPortalCode.NodeId = ownerPortalCodeNodeId;
                        }
                    }
                }
                // The label is read from its field at this point; if the label has not been
                // initialized yet, null is stored and the select has no associated label.
                _selOwnerPortalCode.AssociatedLabel = _lblAssociatedPortalGen;
            }
        }
        public virtual void InitializeRowPortalCell3Element()
        {
            if ((_trRowPortalTdCell3 == null))
            {
                // This cell has the Validation CSS class and no child elements are added to it
                // here. It only gets a parent if _trRowPortal is already set when this runs.
                _trRowPortalTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowPortal_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowPortal
                };
            }
        }
        public virtual void InitializeRowCompanyElement()
        {
            if ((_trRowCompany == null))
            {
                // IsVisible is a delegate, so it is checked each time the wrapper is read. The row
                // shows only when AccessType has a value equal to the Company access type; an
                // unset AccessType hides it.
                _trRowCompany = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowCompany",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((Model.CurrentData.Value.AccessType.HasValue) 
                                && object.Equals(Model.CurrentData.Value.AccessType.Value, AlneDex.Services.Community.Contracts.SupportData.SupportDataAccessTypeDataContract.Company))),
                    ParentElement = _fdsDetailsP2GenTblHeaderTable
                };
                // The row is stored in _trRowCompany before its cells are built, so each cell
                // initializer finds a non-null parent. Cells are added in order 1, 2, 3, after the
                // collection exists.
                _trRowCompany.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRowCompanyCell1Element();
                _trRowCompany.Cells.Add(_trRowCompanyTdCell1);
                this.InitializeRowCompanyCell2Element();
                _trRowCompany.Cells.Add(_trRowCompanyTdCell2);
                this.InitializeRowCompanyCell3Element();
                _trRowCompany.Cells.Add(_trRowCompanyTdCell3);
            }
        }
        public virtual void InitializeRowCompanyCell1Element()
        {
            if ((_trRowCompanyTdCell1 == null))
            {
                _trRowCompanyTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowCompany_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowCompany
                };
                // The collection must exist before the label is added. The label initializer sets
                // its parent to this cell, which is already assigned.
                _trRowCompanyTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAssociatedCompanyGenElement();
                _trRowCompanyTdCell1.ChildElements.Add(_lblAssociatedCompanyGen);
            }
        }
        public virtual void InitializeAssociatedCompanyGenElement()
        {
            if ((_lblAssociatedCompanyGen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localSpan;
                localSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Associated Company");
                // The constructor argument is the label's sentence code. The same "Associated
                // Company" wrapper is used as HelpText, Title and Text.
                _lblAssociatedCompanyGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.SupportData.SupportDataEdit.lblAssociatedCompanyGen")
                {
                    Controller = this,
                    Id = "lblAssociatedCompanyGen",
                    ParentElement = _trRowCompanyTdCell1,
                    HelpText = localSpan,
                    Title = localSpan,
                    Text = localSpan
                };
                // This branch runs only when Text is a StringFormatValueWrapper. Its format values
                // are copied into a JSON list stored in the data-sentencevalues HTML attribute.
                if ((_lblAssociatedCompanyGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<System.Object> localSpan3;
                    localSpan3 = new List<System.Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper localSpan2;
                    localSpan2 = 
                    (_lblAssociatedCompanyGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> localSpan4 in localSpan2.Values)
                    {
                        // Each entry has an empty key, and an unset value becomes an empty string.
                        // For example, values "A" and an unset one give
                        // [{key:"",value:"A"},{key:"",value:""}].
                        localSpan3.Add(new
                        {
                            key = string.Empty,
                            value = (localSpan4.HasValue ? localSpan4.Value : string.Empty)
                        });
                    }
                    _lblAssociatedCompanyGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localSpan3);
                }
            }
        }
        public virtual void InitializeRowCompanyCell2Element()
        {
            if ((_trRowCompanyTdCell2 == null))
            {
                _trRowCompanyTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowCompany_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowCompany
                };
                _trRowCompanyTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCompanyElement();
                _trRowCompanyTdCell2.ChildElements.Add(_lkpCompany);
            }
        }
        public virtual void InitializeCompanyElement()
        {
            if ((_lkpCompany == null))
            {
                // The lookup shows Model.OwnerCompanyName, both as a lazy ValueNode and as an
                // immediate Value. HiddenValue reads CurrentData.Value.OwnerCompanyCode right
                // away, with no HasValue check.
                _lkpCompany = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpCompany",
                    ValueNode = () => Model.OwnerCompanyName,
                    ParentElement = _trRowCompanyTdCell2,
                    Value = Model.OwnerCompanyName,
                    HiddenValue = Model.CurrentData.Value.OwnerCompanyCode,
                    RemoveInputText = true
                };
                // Each sub-element is built through its own initializer and then attached. Its
                // Controller is set to this controller again after the assignment.
                this.InitializeCompanyHiddenElement();
                _lkpCompany.HiddenField = _hdnCompanyHidden;
                _lkpCompany.HiddenField.Controller = this;
                this.InitializeCompanyTextElement();
                _lkpCompany.TextField = _txtCompanyText;
                _lkpCompany.TextField.Controller = this;
                this.InitializeCompanyButtonElement();
                _lkpCompany.OpenViewButton = _btnCompanyButton;
                _lkpCompany.OpenViewButton.Controller = this;
                // The lookup's AutoComplete object is also given this controller, so its rows and
                // requests belong to this controller.
                _lkpCompany.AutoComplete.Controller = this;
                // Changing the lookup triggers an AJAX GET to the OnCompanyAutoComplete action of
                // SupportDataEdit in AREA_NAME, blocking the form while it runs.
                _lkpCompany.BindTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SupportDataEdit",
                    ActionName = "OnCompanyAutoComplete",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                // The typed text is sent as the inputText argument, URI-encoded.
                                // The text element is given as a lambda, so it is looked up when
                                // the argument is built.
                                Name = "inputText",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                {
                                    Element = () => _txtCompanyText,
                                    AddEncodeUri = true
                                }
                            }})
                };
                // The open-view button is displayed next to the lookup.
                _lkpCompany.DisplayButton = true;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<AlneDex.Mvc.Community.Companies.Models.CompanySearchQueryQueryResultSetModelValueNode> localSpan5;
                // Each search result becomes one row with its index and a single column. The
                // column carries the company code under HiddenValue and the name under TextValue,
                // which match the lookup's hidden and text fields. It also holds a span built for
                // that item and row index.
                localSpan5 = (int rowIdxAutoComplete1, AlneDex.Mvc.Community.Companies.Models.CompanySearchQueryQueryResultSetModelValueNode item) =>
                {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow localSpan6;
                    localSpan6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(_lkpCompany.AutoComplete, rowIdxAutoComplete1, null);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn localSpan7;
                    localSpan7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(localSpan6, null);
                    localSpan7.DataKeyValues.Add("HiddenValue", item.Value.CompanyCode);
                    localSpan7.DataKeyValues.Add("TextValue", item.Value.Name);
                    localSpan6.Columns.Add(localSpan7);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan localSpan8;
                    localSpan8 = this.InitializeCompanyAutoComplete1ItemOperationNameElement(localSpan6, item, rowIdxAutoComplete1);
                    localSpan7.Elements.Add(localSpan8);
                    return localSpan6;
                };
                // Rows come from Model.AutoCompleteCompanies through the row creator above, one
                // row per result node.
                _lkpCompany.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<AlneDex.Mvc.Community.Companies.Models.CompanySearchQueryQueryResultSetModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanySearchQueryQueryResultSetModel>(Model.AutoCompleteCompanies, localSpan5);
                // An enabled company name node is tied to the txtCompanyText element by name.
                // Unlike the portal node, it gets no label or sentence code.
                if ((Model.OwnerCompanyName != null))
                {
                    if (Model.OwnerCompanyName.IsEnabled)
                    {
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier localSpan9;
                        localSpan9 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.OwnerCompanyName);
                        localSpan9.Name = "txtCompanyText";
                        Model.OwnerCompanyName.NodeId = localSpan9;
                    }
                }
            }
        }
    }
}
