/*
 * Builds the Operation Type Management screen's view elements on demand and ties them into the
 * controller's element tree, its ViewData and a per-perspective grid title. Four nearly identical
 * methods each create a perspective link (Last Modified, All, Active, Inactive) whose click sends
 * an AJAX GET to the Folder action with the current perspective, the init action and a fixed
 * folder name. Each link is then stored in ViewData under its Id and passed to
 * GetServiceActionConfiguration with a key of the form
 * "OperationTypeManagement.Folder.<folderName>". Two table-cell builders lay out part of the
 * bottom boxes row, one of them holding a "Tools" link box widget. InitializeElements runs the
 * whole setup in a fixed order, and InitializePerspectivePlaceholderValue turns the current
 * perspective into grid-title text.
 */
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Security.Cryptography;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager.Domain;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Operations.Models;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel>
    {
        /// <summary>
        /// Lazy and idempotent: the null check makes any later call a no-op, so the link and its
        /// trigger arguments are fixed by the first call. Model.CurrentPerspective and
        /// Model.InitAction are turned into strings when the trigger is built, so a later change to
        /// the model does not reach an existing link.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Last Modified" string.
                StringValueWrapper sentence = new StringValueWrapper("Last Modified");

                // The dotted string given to the constructor is separate from Id; only Id is used
                // below as the ViewData key.
                _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Operations.OperationTypeManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                    {
                        return false;
                    })
                };

                // This block runs only when Text's runtime type is StringFormatValueWrapper or
                // derives from it; for any other wrapper no data-sentencevalues attribute is
                // written.
                if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> lnkLastModifiedPerspectiveBoxLinkSentenceValues = new List<object>();
                    StringFormatValueWrapper lnkLastModifiedPerspectiveBoxLinkSentence = (_lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper);

                    // Each format value becomes an object with an empty code and its value, and a
                    // value without HasValue becomes an empty string. For example, values "A" and
                    // an unset value give [{code:"",value:"A"},{code:"",value:""}].
                    foreach (var lnkLastModifiedPerspectiveBoxLinkValue in lnkLastModifiedPerspectiveBoxLinkSentence.Values)
                    {
                        lnkLastModifiedPerspectiveBoxLinkSentenceValues.Add(new
                        {
                            code = string.Empty,
                            value = lnkLastModifiedPerspectiveBoxLinkValue.HasValue ? lnkLastModifiedPerspectiveBoxLinkValue.Value : string.Empty
                        });
                    }

                    // The list is serialized to JSON suitable for an HTML attribute, so client
                    // script can read the format values from the rendered link.
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkLastModifiedPerspectiveBoxLinkSentenceValues);
                }

                // The click trigger calls Folder on this controller inside AREA_NAME by AJAX GET,
                // with BlockForm set; the three arguments are perspective, initAction and the
                // folder name "LastModified".
                _lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OperationTypeManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("LastModified")
                    })
                });
                
                // The link is stored under its Id so the view can find it by that key. The key
                // passed next to GetServiceActionConfiguration joins controller, action and folder
                // name, matching what the trigger sends.
                ViewData[_lnkLastModifiedPerspectiveBoxLink.Id] = _lnkLastModifiedPerspectiveBoxLink;
                GetServiceActionConfiguration(new List<string> { "OperationTypeManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Same steps as the Last Modified link; only the text "All", the Id, the folderName
        /// argument "All" and the configuration key differ.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (_lnkAllPerspectiveBoxLink == null)
            {
                StringValueWrapper sentence = new StringValueWrapper("All");

                _lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Operations.OperationTypeManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                    {
                        return false;
                    })
                };

                // As with the other links, the attribute block depends only on the runtime type of
                // Text.
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> lnkAllPerspectiveBoxLinkSentenceValues = new List<object>();
                    StringFormatValueWrapper lnkAllPerspectiveBoxLinkSentence = (_lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper);

                    foreach (var lnkAllPerspectiveBoxLinkValue in lnkAllPerspectiveBoxLinkSentence.Values)
                    {
                        lnkAllPerspectiveBoxLinkSentenceValues.Add(new
                        {
                            code = string.Empty,
                            value = lnkAllPerspectiveBoxLinkValue.HasValue ? lnkAllPerspectiveBoxLinkValue.Value : string.Empty
                        });
                    }

                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkAllPerspectiveBoxLinkSentenceValues);
                }

                // Sends the same perspective and initAction arguments as the other folder links,
                // with folderName "All".
                _lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OperationTypeManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("All")
                    })
                });
                
                ViewData[_lnkAllPerspectiveBoxLink.Id] = _lnkAllPerspectiveBoxLink;
                // The configuration key "OperationTypeManagement.Folder.All" follows the
                // Controller.Action.folderName pattern shared by the four links.
                GetServiceActionConfiguration(new List<string> { "OperationTypeManagement.Folder.All" }, _lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Same steps as the other perspective links, for the "Active" folder; a second call does
        /// nothing.
        /// </summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            if (_lnkActivePerspectiveBoxLink == null)
            {
                StringValueWrapper sentence = new StringValueWrapper("Active");

                _lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Operations.OperationTypeManagement.lnkActivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivePerspectiveBoxLink",
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                    {
                        return false;
                    })
                };

                if (_lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> lnkActivePerspectiveBoxLinkSentenceValues = new List<object>();
                    StringFormatValueWrapper lnkActivePerspectiveBoxLinkSentence = (_lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper);

                    foreach (var lnkActivePerspectiveBoxLinkValue in lnkActivePerspectiveBoxLinkSentence.Values)
                    {
                        lnkActivePerspectiveBoxLinkSentenceValues.Add(new
                        {
                            code = string.Empty,
                            value = lnkActivePerspectiveBoxLinkValue.HasValue ? lnkActivePerspectiveBoxLinkValue.Value : string.Empty
                        });
                    }

                    _lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkActivePerspectiveBoxLinkSentenceValues);
                }

                // Sends folderName "Active"; the perspective argument is the current perspective,
                // not the one this link selects.
                _lnkActivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OperationTypeManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("Active")
                    })
                });
                
                ViewData[_lnkActivePerspectiveBoxLink.Id] = _lnkActivePerspectiveBoxLink;
                // Registered under its Id first and then configured with key
                // "OperationTypeManagement.Folder.Active".
                GetServiceActionConfiguration(new List<string> { "OperationTypeManagement.Folder.Active" }, _lnkActivePerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Same steps as the other perspective links, for the "Inactive" folder, and lazily created
        /// in the same way.
        /// </summary>
        public virtual void InitializeInactivePerspectiveBoxLinkElement()
        {
            if (_lnkInactivePerspectiveBoxLink == null)
            {
                StringValueWrapper sentence = new StringValueWrapper("Inactive");

                _lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Operations.OperationTypeManagement.lnkInactivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkInactivePerspectiveBoxLink",
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                    {
                        return false;
                    })
                };

                if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    List<object> lnkInactivePerspectiveBoxLinkSentenceValues = new List<object>();
                    StringFormatValueWrapper lnkInactivePerspectiveBoxLinkSentence = (_lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper);

                    foreach (var lnkInactivePerspectiveBoxLinkValue in lnkInactivePerspectiveBoxLinkSentence.Values)
                    {
                        lnkInactivePerspectiveBoxLinkSentenceValues.Add(new
                        {
                            code = string.Empty,
                            value = lnkInactivePerspectiveBoxLinkValue.HasValue ? lnkInactivePerspectiveBoxLinkValue.Value : string.Empty
                        });
                    }

                    _lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkInactivePerspectiveBoxLinkSentenceValues);
                }

                // Sends folderName "Inactive" together with the perspective and initAction values
                // captured at build time.
                _lnkInactivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OperationTypeManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                    new MVCViewArgument()
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("Inactive")
                    })
                });
                
                ViewData[_lnkInactivePerspectiveBoxLink.Id] = _lnkInactivePerspectiveBoxLink;
                // The configuration key ends in "Inactive", matching the folderName argument of
                // the trigger.
                GetServiceActionConfiguration(new List<string> { "OperationTypeManagement.Folder.Inactive" }, _lnkInactivePerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Creates a 2% wide spacer cell with no child elements. It points to the boxes row through
        /// ParentElement, but this method does not add it to that row's children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                // ParentElement reads the row field as it is at this moment; if the row has not
                // been built yet, null is stored.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        /// <summary>
        /// Creates the 32% wide cell that holds the tools box. ChildElements is set to an empty
        /// collection in the initializer so the Add below has a list to add to.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The cell field is already assigned at this point, so the widget built here gets
                // this cell as its ParentElement. Building the widget before the Add matters:
                // otherwise the still-null field would be added as a child.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // If the widget already existed, the call above did nothing and the existing
                // widget is added to this new cell.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Builds the link box widget inside the tools cell; like the other builders it does
        /// nothing when the widget field is already set.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // The empty wrapper serves as HelpText, and as Title only until the next
                // assignment replaces it.
                StringValueWrapper sentence = new StringValueWrapper("");

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Operations.OperationTypeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = sentence,
                    Title = sentence
                };

                // Title is replaced after construction with a new "Tools" wrapper, while HelpText
                // keeps the empty shared wrapper.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }

        /// <summary>
        /// The order matters: base setup first, then the main form, which must leave the search
        /// widget field non-null before it is used below; grid state, extra folders and the
        /// after-hook run last.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();

            // When the model holds no advanced-params value, the search widget keeps its own
            // ShowAdvancedSearch setting; otherwise the stored bool replaces it.
            if (Model.DisplayAdvancedParams.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }

            // Runs after the form elements exist, so grid state and extra folders can use elements
            // the initializers built.
            SetGridState();
            AddExtraFolders();
            // Called last, so an override sees the fully built element tree.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns null unless key is "GridTitle" and the current perspective is LastModified, All,
        /// Active or Inactive. For example, with perspective Active and key "GridTitle" it returns
        /// "ACTIVE BUSINESS OPERATIONS TYPES" and sets the element's sentence code to
        /// "Community.Operations.OperationTypeManagement.Active_GridTitle".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> placeholderValue = null;

            switch (Model.CurrentPerspective)
            {
                case OperationTypeManagementPerspectiveEnum.LastModified:
                    // Any key other than "GridTitle" falls through to break, leaving the result
                    // null and the element untouched.
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("LAST MODIFIED BUSINESS OPERATIONS");

                        // The element is optional; passing null still returns the text but sets no
                        // sentence code.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Operations.OperationTypeManagement.LastModified_GridTitle");
                        }
                    }
                    break;
                case OperationTypeManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("ALL BUSINESS OPERATIONS TYPES");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Operations.OperationTypeManagement.All_GridTitle");
                        }
                    }
                    break;
                case OperationTypeManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("ACTIVE BUSINESS OPERATIONS TYPES");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Operations.OperationTypeManagement.Active_GridTitle");
                        }
                    }
                    break;
                case OperationTypeManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle")
                    {
                        placeholderValue = new StringValueWrapper("INACTIVE BUSINESS OPERATIONS TYPES");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Operations.OperationTypeManagement.Inactive_GridTitle");
                        }
                    }
                    break;
                // Default and any value not listed add no placeholder, so the caller receives
                // null.
                case OperationTypeManagementPerspectiveEnum.Default:
                    break;
                default:
                    break;
            }

            return placeholderValue;
        }
    }
}
