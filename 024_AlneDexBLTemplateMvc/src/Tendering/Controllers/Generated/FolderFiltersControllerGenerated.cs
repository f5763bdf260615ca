/*
 * Builds the server-side element tree for a folder filter screen and loads its model from the
 * Tendering service. Index recreates the model when model storage is on, runs the before-action
 * hook, then IndexInternal calls InitModel, whose InitModelInternal fetches folders and the
 * selection through TenderingServiceClient and copies them into the model in FillModel.
 * InitializeElements then builds a root div that holds two repeaters, one per folder list, and
 * each repeater row gets an unselected and a selected container. Delegates compare each row's
 * FolderCode with Model.SelectedFolder to decide which of the two is visible at render time.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract class FolderFiltersControllerGenerated : BusinessLineControllerBase<FolderFiltersModel>
    {
		#region Attributes
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "FolderFilters";
        private const string VIEW_NAME = "FolderFilters";
		
		/// <summary>
		/// Nullable perspective used when a model is created. It is never assigned in this class,
		/// so unless it is set elsewhere Index falls back to FolderFiltersPerspectiveEnum.Default
		/// and CreateModel passes null.
		/// </summary>
		private FolderFiltersPerspectiveEnum? _currentPerspective = null;
        #endregion

        #region Overrides MVCControllerBase
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.FolderFilters";
            }
        }
        #endregion

        /// <summary>
        /// Backing list for the breadcrumb screen codes. It is created lazily and then reused for
        /// the controller's lifetime.
        /// </summary>
        private List<string> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Each call returns the same list instance, so entries a caller adds persist for later
            // calls on this controller. The first call returns an empty list.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }
        
        
		/// <summary>
        /// Let the controller decide if the default validation should be disabled.
        /// This is usefull for some static controllers like Download controller. 
        /// </summary>
        /// <returns></returns>
        protected override bool DisableAccessValidation()
        {
            // Returns true with no condition, so this screen's default access validation is always
            // switched off.
            return true;
        }
    
		#region RenderElement - container element

        /// <summary>
        /// Root element of the screen. It stays null until InitializeRenderElementElement runs, and
        /// CleanElements sets it back to null.
        /// </summary>
        protected MVCViewDiv _divRenderElement;
        /// <summary>
        /// DivRenderElement element 
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            // Lazy guard: a second call does nothing, so the tree, the ViewData entry and the
            // registered instance are only set up once per controller instance.
            if (_divRenderElement == null)
            {
                // The field has to be assigned before the repeater initializers run, because each
                // repeater reads _divRenderElement as its ParentElement while it is being built.
                // If the order were reversed, the repeaters would get a null parent.
                this._divRenderElement = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divRenderElement"
                };
				
                //Iniciar os Childs
                this._divRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Folders
                InitializeFoldersRepeaterElement();
                // The Folders repeater is added first, so it renders before the ExtraFolders
                // repeater inside the root div.
                this._divRenderElement.ChildElements.Add(_rptFoldersRepeater);
				//ExtraFolders
                InitializeExtraFoldersRepeaterElement();
                this._divRenderElement.ChildElements.Add(_rptExtraFoldersRepeater);
				



                //Associa ao view Data
                ViewData["divRenderElement"] = _divRenderElement;
                // The element is registered both in ViewData under its Id and through
                // AddViewElementInstance under the key "RenderElement". Code that looks it up must
                // use the matching key.
                AddViewElementInstance("RenderElement", _divRenderElement);
            }
        }
        #endregion
        #region Folders - list element
        /// <summary>
        /// Repeater for Model.Folders. It is built once and is not reset by CleanElements.
        /// </summary>
        protected MVCViewRepeater _rptFoldersRepeater;
        /// <summary>
        /// rptFoldersRepeater list element with enabled states
        /// </summary>
        public virtual void InitializeFoldersRepeaterElement()
        {
            if (this._rptFoldersRepeater == null)
            {
                // ValueNode is a delegate, so it reads Model.Folders whenever it is evaluated. The
                // ElementCreator below instead receives the Model.Folders node that exists at
                // initialization time.
                this._rptFoldersRepeater = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "rptFoldersRepeater",
                    ValueNode = () => Model.Folders,
                    ParentElement = this._divRenderElement
                };

                // Called once per item to build its row. Each row holds a single item wrapper with
                // two containers: the normal one and the selected one. Their visibility delegates
                // are complementary, so at most one of them shows for a given row.
                MVCViewRepeaterElementCreator<FolderModelValueNode> elementCreatorFolders = (int rowIdxFoldersRepeater, FolderModelValueNode item) =>
                {
                    MVCViewRepeaterElement rptElementFolders = new MVCViewRepeaterElement(_rptFoldersRepeater, rowIdxFoldersRepeater)
                    {
                        Controller = this
                    };

                    MVCViewRepeaterElementItem item1FolderslRepeater = new MVCViewRepeaterElementItem(rptElementFolders)
                    {
                        ParentElement = rptElementFolders
                    };
                    // The item wrapper is added to the row before its child elements are created,
                    // and it is also passed to them as their parent.
                    rptElementFolders.Items.Add(item1FolderslRepeater);

                    MVCViewDiv divFolderContainer = InitializeFolderContainerElement(item1FolderslRepeater, item, rowIdxFoldersRepeater);
                    item1FolderslRepeater.Elements.Add(divFolderContainer);
                    MVCViewDiv divFolderContainerSelected = InitializeFolderContainerSelectedElement(item1FolderslRepeater, item, rowIdxFoldersRepeater);
                    item1FolderslRepeater.Elements.Add(divFolderContainerSelected);

                    return rptElementFolders;
                };
                // The creator is bound to the Model.Folders node current at this point. If
                // Model.Folders is replaced later, this repeater's creator keeps the old node.
                this._rptFoldersRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<FolderModelValueNode, FolderModel>(Model.Folders, elementCreatorFolders);

                //isEnabled logic - START
                if (!object.ReferenceEquals(this.Model.Folders, null) && this.Model.Folders.IsEnabled)
                {
                    //Creating a unique identifier, to use on isEnabled
                    MVCViewElementNodeIdentifier nodeIdFolders = new MVCViewElementNodeIdentifier(this.Model.Folders);
                    // The node identifier's name matches the repeater Id, which links the
                    // enabled-state logic on the model node to this element. No identifier is set
                    // when Folders is null or disabled.
                    nodeIdFolders.Name = "rptFoldersRepeater";

                    // NodeId is attached only inside this guard. Nodes that are null or not
                    // enabled keep whatever NodeId they already had.
                    this.Model.Folders.NodeId = nodeIdFolders;
                }
                //isEnabled logic - END
            }
        }
        #endregion

        #region FolderContainer - div element
        /// <summary>
        /// divFolderContainer element 
        /// </summary>
        public virtual MVCViewDiv InitializeFolderContainerElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxFoldersRepeater)
        {
            // Ids get the row index as a suffix, for example row 2 becomes "divFolderContainer_2",
            // so the ids stay unique across rows.
            MVCViewDiv elem = new MVCViewDiv()
            {
                Controller = this,
                Id = string.Format("divFolderContainer_{0}", rowIdxFoldersRepeater),
                CssClass = "FolderContainer",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedFolder.Value == null || (Model.SelectedFolder.HasValue && !object.Equals(Model.SelectedFolder.Value.FolderCode.Value, item.Value.FolderCode.Value))),
				ParentElement = parent
            };

            //Iniciar os Childs
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            //IllustrativeIcon
            MVCViewImage imgSelectedFolderIllustrativeIcon = InitializeSelectedFolderIllustrativeIconElement(elem, item, rowIdxFoldersRepeater);
            // The icon is added before the label span, which sets the order of the children in the
            // container.
            elem.ChildElements.Add(imgSelectedFolderIllustrativeIcon);
            //Folder
            MVCViewSpan spnFolder = InitializeFolderElement(elem, item, rowIdxFoldersRepeater);
            elem.ChildElements.Add(spnFolder);
            

            return elem;
        }
        #endregion
        #region SelectedFolderIllustrativeIcon - img element
        /// <summary>
        /// imgSelectedFolderIllustrativeIcon element 
        /// </summary>
        public virtual MVCViewImage InitializeSelectedFolderIllustrativeIconElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxFoldersRepeater)
        {
            // Icon for the unselected container. It uses the same FolderIcon class and visibility
            // rule as the selected icon and differs only in its Id.
            MVCViewImage elem = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("imgSelectedFolderIllustrativeIcon_{0}", rowIdxFoldersRepeater),
                CssClass = "FolderIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Icon.Value != null),
				ParentElement = parent
            };
            // The Alt text is set explicitly to an empty string rather than left unset.
            elem.Alt = new StringValueWrapper("");
            return elem;
        }
        #endregion
        #region Folder - link element
        /// <summary>
        /// spnFolder element 
        /// </summary>
        public virtual MVCViewSpan InitializeFolderElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxFoldersRepeater)
        {
            // Label span for an unselected Folders row. Alt comes from the item's Name, while Text
            // below comes from Label, so the visible text and the alt text can differ.
            MVCViewSpan elem = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnFolder_{0}", rowIdxFoldersRepeater),
                CssClass = "FolderLink",
                Alt = item.Value.Name,
				ParentElement = parent
            };
            
            // Text falls back to null when the item or its Label has no value. Only a
            // StringFormatValueWrapper goes on to the next branch.
            elem.Text = (item.HasValue && item.Value.Label.HasValue) ? item.Value.Label : null;
            // For a formatted sentence, each format value is written out as an object with an
            // empty "n" and a "v" that holds the value, or an empty string when unset. For
            // example, values "3" and an unset one become [{n:"",v:"3"},{n:"",v:""}].
            if(elem.Text is StringFormatValueWrapper) 
            {
                var values = new List<object>();
                var sentence = elem.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> v in sentence.Values)
                {
                    values.Add(new 
                    { 
                        n = String.Empty, 
                        v = v.HasValue ? v.Value : String.Empty
                    });
                }
                // The list is serialized through JsonHelper for use inside an HTML attribute,
                // under the data-sentencevalues key.
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            //StyleClass in TagModel
            if (item != null && item.Value.Icon != null && item.Value.Icon.HasValue)
            {
                // With an icon present, the span gets a 4px left margin.
                elem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("position:relative; display:inline-block;margin-left:4px");
            }
            // This condition is the exact negation of the one above, so exactly one style value is
            // written to the "style" key: 24px when there is no icon.
            if (item == null || item.Value.Icon == null || !item.Value.Icon.HasValue)
            {
                elem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("position:relative; display:inline-block; margin-left:24px");
            }
            return elem;
        }
        #endregion
        #region FolderContainerSelected - div element
        /// <summary>
        /// divFolderContainerSelected element 
        /// </summary>
        public virtual MVCViewDiv InitializeFolderContainerSelectedElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxFoldersRepeater)
        {
            // Counterpart of the unselected container for the same row, with its own row-suffixed
            // Id and the FolderContainerSelected class.
            MVCViewDiv elem = new MVCViewDiv()
            {
                Controller = this,
                Id = string.Format("divFolderContainerSelected_{0}", rowIdxFoldersRepeater),
                CssClass = "FolderContainerSelected",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedFolder.HasValue && object.Equals(Model.SelectedFolder.Value.FolderCode.Value, item.Value.FolderCode.Value)),
				ParentElement = parent
            };

            //Iniciar os Childs
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            //IllustrativeIcon
            MVCViewImage imgFolderIllustrativeIcon = InitializeFolderIllustrativeIconElement(elem, item, rowIdxFoldersRepeater);
            // The selected container has the same icon-then-label layout as the unselected one.
            elem.ChildElements.Add(imgFolderIllustrativeIcon);
            //Folder
            MVCViewSpan spnFolderSelected = InitializeFolderSelectedElement(elem, item, rowIdxFoldersRepeater);
            elem.ChildElements.Add(spnFolderSelected);
            

            return elem;
        }
        #endregion
		#region FolderIllustrativeIcon - img element
        /// <summary>
        /// imgFolderIllustrativeIcon element 
        /// </summary>
        public virtual MVCViewImage InitializeFolderIllustrativeIconElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxFoldersRepeater)
        {
            // Icon inside the selected container. Its visibility rule is the same Icon check used
            // by the other icons.
            MVCViewImage elem = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("imgFolderIllustrativeIcon_{0}", rowIdxFoldersRepeater),
                CssClass = "FolderIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Icon.Value != null),
				ParentElement = parent
            };
            // The Alt text is set to an empty string, as for every icon in this screen.
            elem.Alt = new StringValueWrapper("");
            return elem;
        }
        #endregion
        #region FolderSelected - link element
        /// <summary>
        /// spnFolderSelected element 
        /// </summary>
        public virtual MVCViewSpan InitializeFolderSelectedElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxFoldersRepeater)
        {
            // Label span for a selected Folders row. Unlike the unselected span, its Text comes
            // from Name rather than Label.
            MVCViewSpan elem = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnFolderSelected_{0}", rowIdxFoldersRepeater),
                CssClass = "FolderLink",
                Alt = item.Value.Name,
				ParentElement = parent
            };
            
            // Text is null when the item or its Name has no value. Otherwise the Name wrapper is
            // used directly.
            elem.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
            // Sentence values are serialized in the same way as for the unselected span, with an
            // empty "n" and the value or an empty string as "v".
            if(elem.Text is StringFormatValueWrapper) 
            {
                var values = new List<object>();
                var sentence = elem.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> v in sentence.Values)
                {
                    values.Add(new 
                    { 
                        n = String.Empty, 
                        v = v.HasValue ? v.Value : String.Empty
                    });
                }
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            //StyleClass in TagModel
            if (item != null && item.Value.Icon != null && item.Value.Icon.HasValue)
            {
                // The icon case gets a 4px left margin. It is the same style string as the
                // unselected Folders span.
                elem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("position:relative; display:inline-block;margin-left:4px");
            }
            // The no-icon branch is the complement of the branch above and sets a 24px left
            // margin.
            if (item == null || item.Value.Icon == null || !item.Value.Icon.HasValue)
            {
                elem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("position:relative; display:inline-block; margin-left:24px");
            }
            return elem;
        }
        #endregion
        #region ExtraFolders - list element
        /// <summary>
        /// Repeater for Model.ExtraFolders. It is built like the Folders repeater, but its rows
        /// also carry a context menu.
        /// </summary>
        protected MVCViewRepeater _rptExtraFoldersRepeater;
        /// <summary>
        /// rptExtraFoldersRepeater list element with enabled states
        /// </summary>
        public virtual void InitializeExtraFoldersRepeaterElement()
        {
            if (this._rptExtraFoldersRepeater == null)
            {
                // The parent is read from _divRenderElement at this moment, so this method relies
                // on being called after the root div has been assigned.
                this._rptExtraFoldersRepeater = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "rptExtraFoldersRepeater",
                    ValueNode = () => Model.ExtraFolders,
                    ParentElement = this._divRenderElement
                };

                // Each ExtraFolders row gets one item wrapper holding an unselected and a selected
                // container, both built from the same item and row index.
                MVCViewRepeaterElementCreator<FolderModelValueNode> elementCreatorExtraFolders = (int rowIdxExtraFoldersRepeater, FolderModelValueNode item) =>
                {
                    MVCViewRepeaterElement rptElementExtraFolders = new MVCViewRepeaterElement(_rptExtraFoldersRepeater, rowIdxExtraFoldersRepeater)
                    {
                        Controller = this
                    };

                    MVCViewRepeaterElementItem item1ExtralFoldersRepeater = new MVCViewRepeaterElementItem(rptElementExtraFolders)
                    {
                        ParentElement = rptElementExtraFolders
                    };
                    // The wrapper is added to the row before its containers are created and
                    // attached.
                    rptElementExtraFolders.Items.Add(item1ExtralFoldersRepeater);

                    MVCViewDiv divExtraFolderContainer = InitializeExtraFolderContainerElement(item1ExtralFoldersRepeater, item, rowIdxExtraFoldersRepeater);
                    item1ExtralFoldersRepeater.Elements.Add(divExtraFolderContainer);
                    MVCViewDiv divExtraFolderContainerSelected = InitializeExtraFolderContainerSelectedElement(item1ExtralFoldersRepeater, item, rowIdxExtraFoldersRepeater);
                    item1ExtralFoldersRepeater.Elements.Add(divExtraFolderContainerSelected);

                    return rptElementExtraFolders;
                };
                // The creator is bound to the ExtraFolders node that exists now, while ValueNode
                // re-reads Model.ExtraFolders through its delegate.
                this._rptExtraFoldersRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<FolderModelValueNode, FolderModel>(Model.ExtraFolders, elementCreatorExtraFolders);

                //isEnabled logic - START
                if (!object.ReferenceEquals(this.Model.ExtraFolders, null) && this.Model.ExtraFolders.IsEnabled)
                {
                    //Creating a unique identifier, to use on isEnabled
                    MVCViewElementNodeIdentifier nodeIdExtraFolders = new MVCViewElementNodeIdentifier(this.Model.ExtraFolders);
                    // The identifier name equals the repeater Id "rptExtraFoldersRepeater" and is
                    // set only for an enabled, non-null node.
                    nodeIdExtraFolders.Name = "rptExtraFoldersRepeater";

                    this.Model.ExtraFolders.NodeId = nodeIdExtraFolders;
                }
                //isEnabled logic - END
            }
        }
        #endregion

        #region ExtraFolderContainer - div element
        /// <summary>
        /// divExtraFolderContainer element 
        /// </summary>
        public virtual MVCViewDiv InitializeExtraFolderContainerElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater)
        {
            // Row-suffixed Id, for example row 0 becomes "divExtraFolderContainer_0". It uses the
            // same FolderContainer class as the Folders rows.
            MVCViewDiv elem = new MVCViewDiv()
            {
                Controller = this,
                Id = string.Format("divExtraFolderContainer_{0}", rowIdxExtraFoldersRepeater),
                CssClass = "FolderContainer",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedFolder.Value == null || (Model.SelectedFolder.HasValue && !object.Equals(Model.SelectedFolder.Value.FolderCode.Value, item.Value.FolderCode.Value))),
				ParentElement = parent
            };

            //Iniciar os Childs
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            //IllustrativeIcon
            MVCViewImage imgExtraFolderIllustrativeIcon = InitializeExtraFolderIllustrativeIconElement(elem, item, rowIdxExtraFoldersRepeater);
            // Children are added in order: icon, label span, then context menu.
            elem.ChildElements.Add(imgExtraFolderIllustrativeIcon);
            //Folder
            MVCViewSpan spnExtraFolder = InitializeExtraFolderElement(elem, item, rowIdxExtraFoldersRepeater);
            elem.ChildElements.Add(spnExtraFolder);
            //ContextMenu
            MVCViewContextMenu cmExtraFolderContextMenu = InitializeExtraFolderContextMenuElement(elem, item, rowIdxExtraFoldersRepeater);
            // Each unselected ExtraFolders row gets its own context menu element, with the row
            // index in its Id.
            elem.ChildElements.Add(cmExtraFolderContextMenu);
            

            return elem;
        }
        #endregion
        #region ExtraFolderIllustrativeIcon - img element
        /// <summary>
        /// imgExtraFolderIllustrativeIcon element 
        /// </summary>
        public virtual MVCViewImage InitializeExtraFolderIllustrativeIconElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater)
        {
            // Icon for an unselected ExtraFolders row. It is visible only when Icon holds a
            // non-null value.
            MVCViewImage elem = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("imgExtraFolderIllustrativeIcon_{0}", rowIdxExtraFoldersRepeater),
                CssClass = "FolderIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Icon.Value != null),
				ParentElement = parent
            };
            // The Alt text is set to an empty string.
            elem.Alt = new StringValueWrapper("");
            return elem;
        }
        #endregion
        #region ExtraFolder - link element
        /// <summary>
        /// spnExtraFolder element 
        /// </summary>
        public virtual MVCViewSpan InitializeExtraFolderElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater)
        {
            // Label span for an unselected ExtraFolders row. Both Alt and Text come from Name.
            MVCViewSpan elem = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnExtraFolder_{0}", rowIdxExtraFoldersRepeater),
                CssClass = "FolderLink",
                Alt = item.Value.Name,
				ParentElement = parent
            };
            
            // Null Text when the item or Name has no value, so the formatting branch is skipped in
            // that case.
            elem.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
            // Formatted sentences are written as a JSON list of {n, v} pairs, with unset values
            // written as empty strings.
            if(elem.Text is StringFormatValueWrapper) 
            {
                var values = new List<object>();
                var sentence = elem.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> v in sentence.Values)
                {
                    values.Add(new 
                    { 
                        n = String.Empty, 
                        v = v.HasValue ? v.Value : String.Empty
                    });
                }
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            //StyleClass in TagModel
            if (item != null && item.Value.Icon != null && item.Value.Icon.HasValue)
            {
                // With an icon, the style includes position:relative and a 4px margin.
                elem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("position:relative; display:inline-block;margin-left:4px");
            }
            // Without an icon, the style omits position:relative, unlike the Folders spans, and
            // keeps only inline-block and a 24px margin.
            if (item == null || item.Value.Icon == null || !item.Value.Icon.HasValue)
            {
                elem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("display:inline-block; margin-left:24px");
            }
            return elem;
        }
        #endregion
        #region ExtraFolderContextMenu - element
        /// <summary>
        /// cmExtraFolderContextMenu element 
        /// </summary>
        public virtual MVCViewContextMenu InitializeExtraFolderContextMenuElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater)
        {
            // An empty context menu with only an Id, a CSS class and a parent. No items are added
            // here.
            MVCViewContextMenu elem = new MVCViewContextMenu()
            {
                Controller = this,
                Id = string.Format("cmExtraFolderContextMenu_{0}", rowIdxExtraFoldersRepeater),
                CssClass = "ContextMenuRightAligned",
				ParentElement = parent
            };
            

            return elem;
        }
        #endregion
        #region ExtraFolderContainerSelected - div element
        /// <summary>
        /// divExtraFolderContainerSelected element 
        /// </summary>
        public virtual MVCViewDiv InitializeExtraFolderContainerSelectedElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater)
        {
            // Selected container for an ExtraFolders row. It is shown only when the selected
            // folder's code matches this row.
            MVCViewDiv elem = new MVCViewDiv()
            {
                Controller = this,
                Id = string.Format("divExtraFolderContainerSelected_{0}", rowIdxExtraFoldersRepeater),
                CssClass = "FolderContainerSelected",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedFolder.HasValue && object.Equals(Model.SelectedFolder.Value.FolderCode.Value, item.Value.FolderCode.Value)),
				ParentElement = parent
            };

            //Iniciar os Childs
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            //IllustrativeIcon
            MVCViewImage imgSelectedExtraFolderIllustrativeIcon = InitializeSelectedExtraFolderIllustrativeIconElement(elem, item, rowIdxExtraFoldersRepeater);
            // Same child order as the unselected container: icon, span, then context menu.
            elem.ChildElements.Add(imgSelectedExtraFolderIllustrativeIcon);
            //Folder
            MVCViewSpan spnExtraFolderSelected = InitializeExtraFolderSelectedElement(elem, item, rowIdxExtraFoldersRepeater);
            elem.ChildElements.Add(spnExtraFolderSelected);
            //ContextMenu
            MVCViewContextMenu cmExtraFolderContextMenuSelected = InitializeExtraFolderContextMenuSelectedElement(elem, item, rowIdxExtraFoldersRepeater);
            // The selected container has its own separate context menu instance, distinguished by
            // the Selected suffix in its Id.
            elem.ChildElements.Add(cmExtraFolderContextMenuSelected);
            

            return elem;
        }
        #endregion
		#region SelectedExtraFolderIllustrativeIcon - img element
        /// <summary>
        /// imgSelectedExtraFolderIllustrativeIcon element 
        /// </summary>
        public virtual MVCViewImage InitializeSelectedExtraFolderIllustrativeIconElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater)
        {
            // Icon for a selected ExtraFolders row. Its visibility is evaluated from the item's
            // Icon at render time.
            MVCViewImage elem = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("imgSelectedExtraFolderIllustrativeIcon_{0}", rowIdxExtraFoldersRepeater),
                CssClass = "FolderIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Icon.Value != null),
				ParentElement = parent
            };
            // The Alt text is set to an empty string.
            elem.Alt = new StringValueWrapper("");
            return elem;
        }
        #endregion
        #region ExtraFolderSelected - link element
        /// <summary>
        /// spnExtraFolderSelected element 
        /// </summary>
        public virtual MVCViewSpan InitializeExtraFolderSelectedElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater)
        {
            // Label span in the selected ExtraFolders container. Alt and Text both come from Name.
            MVCViewSpan elem = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnExtraFolderSelected_{0}", rowIdxExtraFoldersRepeater),
                CssClass = "FolderLink",
                Alt = item.Value.Name,
				ParentElement = parent
            };
            
            // Text is null unless both the item and its Name have a value.
            elem.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
            // Format values are serialized in the same way as in the other spans, into the
            // data-sentencevalues attribute.
            if(elem.Text is StringFormatValueWrapper) 
            {
                var values = new List<object>();
                var sentence = elem.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> v in sentence.Values)
                {
                    values.Add(new 
                    { 
                        n = String.Empty, 
                        v = v.HasValue ? v.Value : String.Empty
                    });
                }
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            //StyleClass in TagModel
            if (item != null && item.Value.Icon != null && item.Value.Icon.HasValue)
            {
                // The icon case uses the position:relative, 4px margin style.
                elem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("position:relative; display:inline-block;margin-left:4px");
            }
            // The no-icon case omits position:relative, matching the unselected ExtraFolders span.
            if (item == null || item.Value.Icon == null || !item.Value.Icon.HasValue)
            {
                elem.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("display:inline-block; margin-left:24px");
            }
            return elem;
        }
        #endregion
        #region ExtraFolderContextMenuSelected - element
        /// <summary>
        /// cmExtraFolderContextMenuSelected element 
        /// </summary>
        public virtual MVCViewContextMenu InitializeExtraFolderContextMenuSelectedElement(MVCViewElement parent, FolderModelValueNode item, int rowIdxExtraFoldersRepeater)
        {
            // Context menu for the selected row. It is created empty, with a row-suffixed Id.
            MVCViewContextMenu elem = new MVCViewContextMenu()
            {
                Controller = this,
                Id = string.Format("cmExtraFolderContextMenuSelected_{0}", rowIdxExtraFoldersRepeater),
                CssClass = "ContextMenuRightAligned",
				ParentElement = parent
            };
            

            return elem;
        }
        #endregion
		
		
        public override void InitializeElements()
        {
            // The base initialization runs first. The root element is then built, and
            // OnAfterInitializeElements runs last, once the whole tree exists.
            base.InitializeElements();
            
			
            
            InitializeRenderElementElement();
            OnAfterInitializeElements();
        }
		

        /// <summary>
        /// Reads the current perspective but returns null in this class. An override can supply the
        /// placeholder value for a key and element.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            FolderFiltersPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            

            return result;
        }

        /// <summary>
        /// Like the value placeholder, this returns null here and leaves help text to an override.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            FolderFiltersPerspectiveEnum currentPerspective = Model.CurrentPerspective;

            

            return result;
        }

        /// <summary>
        /// Returns null in this class. An override can provide a tooltip per key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            FolderFiltersPerspectiveEnum currentPerspective = Model.CurrentPerspective;

            

            return result;
        }
        
        protected virtual void CleanElements()
        {
			// Only the root div is cleared. The two repeater fields keep their instances, so the
			// next InitializeRenderElementElement creates a new div but re-adds the existing
			// repeaters, whose ParentElement still points to the old div.
			_divRenderElement = null;
			
        } 

        protected override void SetModelDefaultValues()
        {
			
        }

        protected override void InitializeModelAttributes()
        {
			
        }

        protected override FolderFiltersModel CreateModel()
        {
            // Passes _currentPerspective as it is, so the value is null unless the field has been
            // set.
            return new FolderFiltersModel(FolderFiltersInitActionEnum.Index, _currentPerspective);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // When model storage is on, a fresh model is built for the Index action, followed by
            // the instantiation hooks, InitializeModelAttributes and SetModelDefaultValues, in
            // that order.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null _currentPerspective is replaced by Default here, unlike CreateModel,
                // which passes it through.
                Model = new FolderFiltersModel(FolderFiltersInitActionEnum.Index, _currentPerspective.HasValue ? (FolderFiltersPerspectiveEnum)_currentPerspective : FolderFiltersPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            ActionResult res = new EmptyResult();
            // The action body and the after-action hook run only when the before-action meta
            // action succeeds.
            if (ExecuteBeforeActionMetaAction("Index"))
            {
                res = IndexInternal();
                ExecuteAfterActionMetaAction("Index");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("Index");
                // On failure, a normal request still gets the view with its elements built. An
                // AJAX request gets the EmptyResult set above.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
            }

            return res;
        }
        protected virtual ActionResult IndexInternal()
        {
            
            // InitModel has to run before the redirect check, because the model initialization can
            // trigger the redirect.
            InitModel();
            
            // If a redirect is in progress, nothing is rendered, so the view does not compete with
            // the redirect response.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, the element tree and view actions are
            // skipped, but the view is still returned with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
		
		protected virtual string GetIndexHyperLink()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("Tendering/FolderFilters/Index");
            
			
			// The perspective enum is formatted into the query string by name, so Default gives
			// "Tendering/FolderFilters/Index?Perspective=Default".
			stb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			
			
			return stb.ToString();
        } 
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null)
            {
                // Only the Index init action produces a link. Any other InitAction, or a null
                // Model, leaves the result null.
                switch (Model.InitAction)
                {
                    case FolderFiltersInitActionEnum.Index: 
                        result = GetIndexHyperLink();
                        break;
                }
            }
                        

            return result;
            
        }
        protected override string GetPageId() 
        {
            string result = null;
            if (Model != null)
            {
				// Only the Default perspective maps to a page id here. Other perspectives return
				// null.
				switch (Model.CurrentPerspective)
                {
                    case FolderFiltersPerspectiveEnum.Default: 
                        
                        result = "10003635";
                        
                        break;
                }
            }
            else
            {
                // With no model, the same literal is returned as for the Default perspective.
                result = "10003635";
            }
            return result;
        }
        protected override string GetPackageId() 
        {
            string result = null;
            if (Model != null)
            {
				// Same mapping as GetPageId, but with no fallback: a null Model yields null.
				switch (Model.CurrentPerspective)
                {
                    case FolderFiltersPerspectiveEnum.Default: 
                        
                        result = "tendering.10003635";
                        
                        break;
                }
            }
            return result;
        }
        protected override void InitModelInternal()
        {
            // The service call and FillModel are skipped when AvoidCallingInitTransaction is set,
            // and so is the CurrentPageName assignment.
            if (!AvoidCallingInitTransaction)
            {
                InitFolderFiltersModelResponseMessage resp = null;
                // The client is disposed when the using block ends, which is before FillModel
                // reads the response.
                using (TenderingServiceClient proxy = new TenderingServiceClient())
                {
                    InitFolderFiltersModelRequestMessage req = new InitFolderFiltersModelRequestMessage(this.CurrentUserContext);
                    // The request is built from the current user context.
                    // FillInitModelRequestMessage is the hook for adding request fields and does
                    // nothing in this class.
                    FillInitModelRequestMessage(req);

                    //Criar o proxy para a Service correspondente à BusinessLine do hyperlink e invocar o método Init[Model] no Service respetivo                
                    resp = proxy.InitFolderFiltersModel(req);
                }
                FillModel(resp);
				
				

				// The page name comes from the screen label sentence for this ScreenCode, with
				// "Folder Filters" passed as the default text.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Folder Filters"));
			}
        }
        protected virtual void FillModel(InitFolderFiltersModelResponseMessage resp)
        {
			// A null or empty Folders list leaves the model's existing Folders value untouched.
			if (resp.Folders != null && resp.Folders.Count > 0)
            {
                this.Model.Folders.Value = CommonModelsAdapter.Transform(this.Model.Folders.Value, resp.Folders);
                // OriginalValue is set to the same freshly loaded value, so the loaded data
                // becomes the baseline for this node.
                this.Model.Folders.OriginalValue = this.Model.Folders.Value;
            }
			// ExtraFolders follows the same rule: it is copied and baselined only when the
			// response list has items.
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                this.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
                this.Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
            }
			// OriginMvc is copied only when the response value has a value.
			if (resp.OriginMvc.HasValue)
            {
                this.Model.OriginMvc.Value = resp.OriginMvc;
                this.Model.OriginMvc.OriginalValue = this.Model.OriginMvc.Value;
            }
			// A null SelectedFolder in the response leaves the model's selection unchanged, which
			// in turn drives which row containers are visible.
			if (resp.SelectedFolder != null)
            {
                this.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
                this.Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
            }
			// SelectedFolderCode is copied separately from SelectedFolder. Nothing here keeps the
			// two consistent with each other.
			if (resp.SelectedFolderCode != null)
            {
                this.Model.SelectedFolderCode.Value = resp.SelectedFolderCode;
                this.Model.SelectedFolderCode.OriginalValue = this.Model.SelectedFolderCode.Value;
            }

            // The hook runs after every field has been copied, whichever of the conditions above
            // applied.
            OnAfterFillModel();
        }
		
		/// <summary>
		/// Empty in this class. An override can add fields to the request before it is sent in
		/// InitModelInternal.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitFolderFiltersModelRequestMessage req)
        {
			
        }
    }
}
