/*
 * Builds the second column of an advanced search panel as a tree of view elements: a column div
 * holding wrapper divs, and inside them labels, a folder select and a reference textbox. Each
 * Initialize method creates its element only while its field is null, sets the element's parent
 * from the parent's field, then calls the child initializers and appends their fields to its
 * ChildElements in a fixed order. The folder select takes its options and selected value from the
 * model and reports changes through an ajax action. A child's ParentElement is read when the child
 * is created, so calling a child initializer before its parent leaves that reference null.
 */
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.ReferenceData.Client;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Definitions;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.DocumentsManager.Enums;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.DataTypes;
using Fenlalio.CommonLibrary.MetaModels.Security;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Services.Proxies;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using BLTModel = AlneDex.BLTemplate.Mvc.Tendering.Models;
using MvcModelsCore=Fenlalio.CommonLibrary.MvcBase.Common.Models;
using MvcModelsExt=Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region OpportunityDossierWorkspaceControllerGenerated
    public abstract partial class
    OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<Models.OpportunityDossierWorkspaceModel>
    {

        #region Initialize Elements

        #region InitializeAdvancedSearchColumnSecondElement
        /// <summary>
        /// Runs its body only when the column div is still null, so repeat calls keep the first
        /// tree; ParentElement comes from _divAdvancedSearchDiv, which must already be built for
        /// the link to be set.
        /// </summary>
        public virtual void InitializeAdvancedSearchColumnSecondElement()
        {
            if (_divAdvancedSearchColumnSecond == null)
            {
                if (_divAdvancedSearchColumnSecond == null)
                    _divAdvancedSearchColumnSecond = new MVCViewDiv()
                    {
                        Controller = this,
                        Id = "divAdvancedSearchColumnSecond",
                        CssClass = "AdvancedSearchDiv",
                        ParentElement = _divAdvancedSearchDiv
                    };
                // A fresh collection is assigned before any child is added, and the additions that
                // follow fix the child order: finding-in, reference, buyer, reply deadlines.
                _divAdvancedSearchColumnSecond.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its field is added so the field holds an
                // element; if that child was built earlier, its initializer skips and the existing
                // instance is added.
                InitializeFindingInWrapperElement();
                    _divAdvancedSearchColumnSecond.ChildElements.Add(_divFindingInWrapper);
                InitializeReferenceWrapperElement();
                    _divAdvancedSearchColumnSecond.ChildElements.Add(_divReferenceWrapper);
                InitializeBuyerWrapperElement();
                    _divAdvancedSearchColumnSecond.ChildElements.Add(_divBuyerWrapper);
                InitializeReplyDeadlinesWrapperElement();
                    _divAdvancedSearchColumnSecond.ChildElements.Add(_divReplyDeadlinesWrapper);
            }
            
        }
        #endregion

        #region InitializeFindingInWrapperElement
        /// <summary>
        /// Builds the "finding in" wrapper once, parented to the column div, and fills it with the
        /// label followed by the folder select.
        /// </summary>
        public virtual void InitializeFindingInWrapperElement()
        {
            if (_divFindingInWrapper == null)
            {
                if (_divFindingInWrapper == null)
                    _divFindingInWrapper = new MVCViewDiv()
                    {
                        Controller = this,
                        Id = "divFindingInWrapper",
                        ParentElement = _divAdvancedSearchColumnSecond
                    };
                _divFindingInWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeFindingInLabelElement();
                    _divFindingInWrapper.ChildElements.Add(_lblFindingInLabel);
                InitializeFindingInSelectElement();
                    _divFindingInWrapper.ChildElements.Add(_selFindingInSelect);
            }
            
        }
        #endregion

        #region InitializeFindingInLabelElement
        public virtual void InitializeFindingInLabelElement()
        {
            if (_lblFindingInLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var helpText = new StringValueWrapper("Finding in... ");
                if (_lblFindingInLabel == null)
                    _lblFindingInLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblFindingInLabel")
                    {
                        Controller = this,
                        Id = "lblFindingInLabel",
                        CssClass = "AdvancedSearchLabel",
                        ParentElement = _divFindingInWrapper,
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText,
                    };
				// Runs only when Text is a StringFormatValueWrapper; each of its values becomes an
				// entry with an empty operation and the value, or an empty string when the value
				// is missing, e.g. values "A" and none give [{operation:"", value:"A"},
				// {operation:"", value:""}].
				if (_lblFindingInLabel.Text is StringFormatValueWrapper)
                {
                    var sentences = new List<object>();
                    foreach (var valueWrapper in ((StringFormatValueWrapper)_lblFindingInLabel.Text).Values)
                    {
                         sentences.Add(new { operation = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    // The entries are serialized into the data-sentencevalues attribute of the
                    // label's HTML.
                    _lblFindingInLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
                }
            }

        }
        #endregion

        #region InitializeFindingInSelectElement
        /// <summary>
        /// Builds the folder select once; its value, options and selection all read Model at the
        /// time they are evaluated rather than when the select is constructed.
        /// </summary>
        public virtual void InitializeFindingInSelectElement()
        {
            if (_selFindingInSelect == null)
            {
                var helpText = new StringValueWrapper("");
                if (_selFindingInSelect == null)
                    _selFindingInSelect = new MVCViewSelect("BusinessLine.Tendering.OpportunityDossierWorkspace.selFindingInSelect")
                    {
                        Controller = this,
                        Id = "selFindingInSelect",
                        Name = "selFindingInSelect",
                        ValueNode = () => Model.FindingInSelectedFolder.Value.FolderCode,
                        CssClass = "FullWidthSelect",
                        ParentElement = _divFindingInWrapper,
                        HelpText = helpText,
                        Title = helpText,
                    };
                _selFindingInSelect.LoadMSDropdownScript = false;
                _selFindingInSelect.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;
                // Creates one option per folder in Model.FindingInSelectFolders, with the folder
                // name as text and its code as value.
                _selFindingInSelect.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<MvcModelsCore.FolderModelValueNode, 
                    MvcModelsCore.FolderModel>(Model.FindingInSelectFolders,
                        new MVCViewOptionValueNodeCreator<MvcModelsCore.FolderModelValueNode, MvcModelsCore.FolderModel>(
                        item =>
                        {
                            // An option is selected only when the model's selected code has a
                            // value equal to this folder's code; with "F2" selected, only the F2
                            // option is marked and the others are not.
                            return new MVCViewOption()
                            {
                                Text = item.Value.Name,
                                Value = item.Value.FolderCode,
                                Selected = Model.FindingInSelectedFolder.Value.FolderCode.HasValue && Model.FindingInSelectedFolder.Value.FolderCode.Value.Equals(item.Value.FolderCode.Value)
                            };
                        }));

                    // When the selection changes, sends an ajax GET to SelectFindingInFolder in
                    // this area with the select's current value as folderCode, URI-encoded, and
                    // blocks the form until the request ends; the Element lambda looks up the
                    // select when the trigger fires.
                    _selFindingInSelect.OnChange.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
                        ControllerName = "OpportunityDossierWorkspace",
                        ActionName = "SelectFindingInFolder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
						    new MVCViewArgument()
						    {
							    Name = "folderCode",
							    Value = new MVCViewFormElementArgumentValue()
							    {
								    Element = () => _selFindingInSelect,
                                    AddEncodeUri = true
							    }
						    }
					    ),
					});
                
                // Assigns a node identifier only when a selected folder exists, its code is not
                // null and the code is enabled; otherwise the code keeps whatever NodeId it had.
                if (Model.FindingInSelectedFolder.HasValue && Model.FindingInSelectedFolder.Value.FolderCode != null && Model.FindingInSelectedFolder.Value.FolderCode.IsEnabled)
                {
                    var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.FindingInSelectedFolder.Value.FolderCode);
					// Naming the node after the select ties the model's folder code to this
					// element.
					nodeId.Name = "selFindingInSelect";
                    Model.FindingInSelectedFolder.Value.FolderCode.NodeId = nodeId;
                }
                // Runs after the trigger is attached, passing the SelectFindingInFolder action key
                // together with the select.
                GetServiceActionConfiguration(new[] { "OpportunityDossierWorkspace.SelectFindingInFolder" }, _selFindingInSelect);

            }
        }
        #endregion

        #region InitializeReferenceWrapperElement
        /// <summary>
        /// Builds the reference wrapper once, parented to the column div, so the column div must
        /// exist first for that link.
        /// </summary>
        public virtual void InitializeReferenceWrapperElement()
        {
            if (_divReferenceWrapper == null)
            {
                if (_divReferenceWrapper == null)
                    _divReferenceWrapper = new MVCViewDiv()
                    {
                        Controller = this,
                        Id = "divReferenceWrapper",
                        ParentElement = _divAdvancedSearchColumnSecond
                    };
                // Children are added in order: the label, then the textbox built by
                // InitializeReferenceTextboxElement.
                _divReferenceWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReferenceLabelElement();
                    _divReferenceWrapper.ChildElements.Add(_lblReferenceLabel);
                InitializeReferenceTextboxElement();
                    _divReferenceWrapper.ChildElements.Add(_txtReferenceTextbox);
            }
            
        }
        #endregion

        #region InitializeReferenceLabelElement
        /// <summary>
        /// Same pattern as the finding-in label: created once, parented to the reference wrapper,
        /// with one string wrapper shared by help text, title and text.
        /// </summary>
        public virtual void InitializeReferenceLabelElement()
        {
            if (_lblReferenceLabel == null)
            {
                var helpText = new StringValueWrapper("Reference: ");
                if (_lblReferenceLabel == null)
                    _lblReferenceLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.lblReferenceLabel")
                    {
                        Controller = this,
                        Id = "lblReferenceLabel",
                        CssClass = "AdvancedSearchLabel",
                        ParentElement = _divReferenceWrapper,
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText,
                    };
				// As with the finding-in label, sentence values are serialized only when Text is a
				// StringFormatValueWrapper, with an empty string for each value that is missing.
				if (_lblReferenceLabel.Text is StringFormatValueWrapper)
                {
                    var sentences = new List<object>();
                    foreach (var valueWrapper in ((StringFormatValueWrapper)_lblReferenceLabel.Text).Values)
                    {
                         sentences.Add(new { operation = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    _lblReferenceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
                }
            }

        }
        #endregion

        #endregion
    }
    #endregion

}
