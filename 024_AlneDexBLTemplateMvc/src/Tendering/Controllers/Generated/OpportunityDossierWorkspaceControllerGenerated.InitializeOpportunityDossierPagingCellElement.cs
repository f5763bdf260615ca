/*
 * Builds part of the workspace view's element tree: a paging cell holding a count label and a
 * count span, and a detail form that holds a wrapper for the included detail view plus a "nothing
 * selected" panel with an image, a line break and a message. Each initializer creates its element
 * only while the backing field is still null and sets its parent link. For container elements, it
 * then calls the child initializers and adds the children in order, so calling a container's
 * initializer builds its whole subtree once. InitializeElements runs the base setup, then the
 * top-level initializers in a fixed order, then the after-initialization hook. The two detail
 * panels choose their visibility from the model's selected dossier identifier each time visibility
 * is evaluated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Files;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceModel>
    {
        // Control Initializers
        
        /// <summary>
        /// Initializes _tdOpportunityDossierPagingCell
        /// </summary>
        public virtual void InitializeOpportunityDossierPagingCellElement()
        {
            // The null guard makes repeated calls harmless: once the cell exists, neither it nor
            // its children are rebuilt or added again.
            if (_tdOpportunityDossierPagingCell == null)
            {
                // ParentElement takes whatever _trOpportunityDossierActionsAndPagingRow holds at
                // this moment, so the row should be initialized first, or the cell keeps a null
                // parent.
                _tdOpportunityDossierPagingCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdOpportunityDossierPagingCell",
                    CssClass = "CellStyle_0 TextAlignRight",
                    Width = new System.Web.UI.WebControls.Unit("50%"),
                    ParentElement = _trOpportunityDossierActionsAndPagingRow
                };
                // The collection must exist before the Add calls below. The field is assigned
                // before the child initializers run, so the children see a non-null parent cell.
                _tdOpportunityDossierPagingCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Add order is child order: the "Loaded items:" label comes before the count span.
                InitializeOpportunityDossiersCountLblElement();
                _tdOpportunityDossierPagingCell.ChildElements.Add(_spnOpportunityDossiersCountLbl);
                InitializeOpportunityDossiersCountElement();
                _tdOpportunityDossierPagingCell.ChildElements.Add(_spnOpportunityDossiersCount);
                
            }
        }
        /// <summary>
        /// Initializes _spnOpportunityDossiersCountLbl
        /// </summary>
        public virtual void InitializeOpportunityDossiersCountLblElement()
        {
            if (_spnOpportunityDossiersCountLbl == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                IValueWrapper<string> intializedHelpText = new StringValueWrapper("Loaded items:");
                _spnOpportunityDossiersCountLbl = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspace.spnOpportunityDossiersCountLbl")
                {
                    Controller = this,
                    Id = "spnOpportunityDossiersCountLbl",
                    CssClass = "ws_ft_counterLabel",
                    ParentElement = _tdOpportunityDossierPagingCell,
                    HelpText = intializedHelpText,
                    Title = intializedHelpText, 
                    Text = intializedHelpText
                };
                
                // Only when the text is a StringFormatValueWrapper are its format values copied
                // into a data-sentencevalues HTML attribute. Each value becomes an entry with an
                // empty key, and a value that has nothing becomes an empty string. For example,
                // values "3" and an empty one become two entries whose values are "3" and "".
                if (_spnOpportunityDossiersCountLbl.Text is StringFormatValueWrapper)
                {
                    var sentenceWrappersList = new List<object>();
                    var sentenceWrappers = _spnOpportunityDossiersCountLbl.Text as StringFormatValueWrapper;
                    foreach (var valueItem in sentenceWrappers.Values)
                    {
                        sentenceWrappersList.Add(new
                        {
                            key = string.Empty,
                            value = valueItem.HasValue ? valueItem.Value : string.Empty
                        });
                    }
                
                    // JsonHelper.SerializeToHtmlAttribute turns the list into the attribute text.
                    // An empty Values collection still writes the attribute, holding an empty
                    // list.
                    _spnOpportunityDossiersCountLbl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrappersList);
                }
            }
        }
        /// <summary>
        /// Initializes _spnOpportunityDossiersCount
        /// </summary>
        public virtual void InitializeOpportunityDossiersCountElement()
        {
            if (_spnOpportunityDossiersCount == null)
            {
                // No text is set here, so the displayed count depends entirely on what the span
                // gets elsewhere or by default.
                _spnOpportunityDossiersCount = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnOpportunityDossiersCount",
                    CssClass = "ws_ft_counter",
                    ParentElement = _tdOpportunityDossierPagingCell
                };
                
                // Same sentence-values export as for the label, but it depends on whatever Text
                // the parameterless span constructor leaves in place, because nothing assigns it
                // here.
                if (_spnOpportunityDossiersCount.Text is StringFormatValueWrapper)
                {
                    var sentenceWrappersList = new List<object>();
                    var sentenceWrappers = _spnOpportunityDossiersCount.Text as StringFormatValueWrapper;
                    foreach (var valueItem in sentenceWrappers.Values)
                    {
                        sentenceWrappersList.Add(new
                        {
                            key = string.Empty,
                            value = valueItem.HasValue ? valueItem.Value : string.Empty
                        });
                    }
                
                    _spnOpportunityDossiersCount.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrappersList);
                }
            }
        }
        /// <summary>
        /// Initializes _frmOpportunityDossierDetailForm
        /// </summary>
        public virtual void InitializeOpportunityDossierDetailFormElement()
        {
            if (_frmOpportunityDossierDetailForm == null)
            {
                // The form has no parent element set; it is the root of the detail subtree.
                _frmOpportunityDossierDetailForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmOpportunityDossierDetailForm"
                };
                // The wrapper goes in before the nothing-selected panel. Both children point back
                // to this form as parent, so the form field must be set before their initializers
                // run.
                _frmOpportunityDossierDetailForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeOpportunityDossierDetailWrapperElement();
                _frmOpportunityDossierDetailForm.ChildElements.Add(_divOpportunityDossierDetailWrapper);
                InitializeOpportunityDossierNothingSelectedElement();
                _frmOpportunityDossierDetailForm.ChildElements.Add(_divOpportunityDossierNothingSelected);
                
                // The form is published in ViewData under its Id string, letting the view reach
                // the root of the detail subtree. Among the elements built in this file, only the
                // form is stored there.
                ViewData["frmOpportunityDossierDetailForm"] = _frmOpportunityDossierDetailForm;
            }
        }
        /// <summary>
        /// Initializes _divOpportunityDossierDetailWrapper
        /// </summary>
        public virtual void InitializeOpportunityDossierDetailWrapperElement()
        {
            if (_divOpportunityDossierDetailWrapper == null)
            {
                _divOpportunityDossierDetailWrapper = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divOpportunityDossierDetailWrapper",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.SelectedOpportunityDossierUniqueIdentifier.HasValue; }),
                    ParentElement = _frmOpportunityDossierDetailForm
                };
                _divOpportunityDossierDetailWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The wrapper's only child is the detail include, which renders the detail
                // controller's view when the wrapper is visible.
                InitializeOpportunityDossierDetailElement();
                _divOpportunityDossierDetailWrapper.ChildElements.Add(_incOpportunityDossierDetail);
                
            }
        }
        /// <summary>
        /// Initializes _incOpportunityDossierDetail
        /// </summary>
        public virtual void InitializeOpportunityDossierDetailElement()
        {
            if (_incOpportunityDossierDetail == null)
            {
                // The generic arguments pair the included detail controller and detail model with
                // this workspace's model. The element is given both an Id and a Name of
                // "incOpportunityDossierDetail", and its RenderElementId is set to
                // "RenderElement".
                _incOpportunityDossierDetail = new MVCViewInclude<OpportunityDossierWorkspaceDetailController, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel, 
                        AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceModel>("")
                {
                    Controller = this,
                    Id = "incOpportunityDossierDetail",
                    Name = "incOpportunityDossierDetail",
                    ParentElement = _divOpportunityDossierDetailWrapper,
                    RenderElementId = "RenderElement"
                };
                // The model creator is built from the Model this controller holds while
                // initializing, so the detail model is derived from the workspace model.
                _incOpportunityDossierDetail.ModelCreator = new OpportunityDossierWorkspaceOpportunityDossierDetailModelCreator(Model);
            }
        }
        /// <summary>
        /// Initializes _divOpportunityDossierNothingSelected
        /// </summary>
        public virtual void InitializeOpportunityDossierNothingSelectedElement()
        {
            if (_divOpportunityDossierNothingSelected == null)
            {
                _divOpportunityDossierNothingSelected = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divOpportunityDossierNothingSelected",
                    CssClass = "ContentCenter",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.SelectedOpportunityDossierUniqueIdentifier.HasValue; }),
                    ParentElement = _frmOpportunityDossierDetailForm
                };
                _divOpportunityDossierNothingSelected.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The children are added as image, line break, then message, and they render in
                // that order.
                InitializeNothingSelectedImageElement();
                _divOpportunityDossierNothingSelected.ChildElements.Add(_imgNothingSelectedImage);
                InitializeOpportunityDossierNothingSelectedBreaklineNothingSelectedElement();
                _divOpportunityDossierNothingSelected.ChildElements.Add(_divOpportunityDossierNothingSelectedBrkBreaklineNothingSelected);
                InitializeNothingSelectedElement();
                _divOpportunityDossierNothingSelected.ChildElements.Add(_spnNothingSelected);
                
            }
        }
        /// <summary>
        /// Initializes _imgNothingSelectedImage
        /// </summary>
        public virtual void InitializeNothingSelectedImageElement()
        {
            if (_imgNothingSelectedImage == null)
            {
                _imgNothingSelectedImage = new MVCViewImage()
                {
                    Controller = this,
                    Id = "imgNothingSelectedImage",
                    ParentElement = _divOpportunityDossierNothingSelected,
                    Source = new StringValueWrapper(GenerateContentUrl("Images\\Icons\\no_procedure.png"))
                };
            }
        }
        /// <summary>
        /// Initializes _divOpportunityDossierNothingSelectedBrkBreaklineNothingSelected
        /// </summary>
        public virtual void InitializeOpportunityDossierNothingSelectedBreaklineNothingSelectedElement()
        {
            if (_divOpportunityDossierNothingSelectedBrkBreaklineNothingSelected == null)
            {
                // The Id joins the parent's id and the break's name with an underscore, unlike the
                // field name, which has no separator.
                _divOpportunityDossierNothingSelectedBrkBreaklineNothingSelected = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divOpportunityDossierNothingSelected_brkBreaklineNothingSelected",
                    ParentElement = _divOpportunityDossierNothingSelected
                };
            }
        }
        /// <summary>
        /// Initializes _spnNothingSelected
        /// </summary>
        public virtual void InitializeNothingSelectedElement()
        {
            if (_spnNothingSelected == null)
            {
                // As with the count label, one wrapper supplies help text, title and visible text
                // for the message.
                IValueWrapper<string> intializedHelpText = new StringValueWrapper("No Opportunity Selected");
                _spnNothingSelected = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspace.spnNothingSelected")
                {
                    Controller = this,
                    Id = "spnNothingSelected",
                    CssClass = "BoldGrey_12 FontSize17",
                    ParentElement = _divOpportunityDossierNothingSelected,
                    HelpText = intializedHelpText,
                    Title = intializedHelpText, 
                    Text = intializedHelpText
                };
                
                // Runs the same sentence-values export as the other spans, writing
                // data-sentencevalues only if the text is a StringFormatValueWrapper.
                if (_spnNothingSelected.Text is StringFormatValueWrapper)
                {
                    var sentenceWrappersList = new List<object>();
                    var sentenceWrappers = _spnNothingSelected.Text as StringFormatValueWrapper;
                    foreach (var valueItem in sentenceWrappers.Values)
                    {
                        sentenceWrappersList.Add(new
                        {
                            key = string.Empty,
                            value = valueItem.HasValue ? valueItem.Value : string.Empty
                        });
                    }
                
                    _spnNothingSelected.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrappersList);
                }
            }
        }
    
        /// <summary>
        /// Initializes declared elements
        /// </summary>
        public override void InitializeElements()
        {
            // The base setup runs before any element here is built. The calls after it follow a
            // fixed order, and because each initializer skips elements that already exist, one
            // call reaching a subtree another call already built causes no duplicates.
            base.InitializeElements();
            
            InitializeScrollBarForListSetNewDefaultScrollElement();
            InitializeScrollBarForListElement();
            InitializeScrollBarForListResizeElement();
            InitializeScrollBarForListResizeElementElement();
            InitializeScrollBarForListHideShowSearchElement();
            InitializeScrollBarForListBlockNoneDisplayElement();
            InitializeScrollBarForListOnActionsElement();
            InitializeHeaderPanelDivElement();
            InitializeSearchDivWrapperElement();
            InitializeFilterDossierDivElement();
            InitializeAdvancedSearchFormElement();
            InitializeOpportunityDossierFilterAndOrderingDivElement();
            InitializeAlertWidgetDivElement();
            InitializeOpportunityDossierListDivElement();
            InitializeOpportunityDossierActionsAndPagingDivElement();
            // The detail form is the last element built, and it builds its wrapper, include and
            // nothing-selected panel itself.
            InitializeOpportunityDossierDetailFormElement();
            
            // The hook runs only after every top-level initializer has returned, so overrides can
            // rely on all the fields above being set.
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// An empty virtual hook that takes the flat tree element, left for derived controllers to
        /// override.
        /// </summary>
        protected virtual void OnAfterOpportunityDossierListFTElementHasInitialized(MVCViewFlatTree element) { }
        
        /// <summary>
        /// In this class, every call returns null after reading Model.CurrentPerspective. Any
        /// placeholder value for a key and element has to come from an override.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> toReturn = null;
            var perspective = Model.CurrentPerspective;
            return toReturn;
        }
        
        /// <summary>
        /// Like the placeholder value method, this returns null for every key unless a derived
        /// controller overrides it.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> toReturn = null;
            var perspective = Model.CurrentPerspective;
            return toReturn;
        }
        
        /// <summary>
        /// Tooltip counterpart of the two methods above: null unless overridden, after reading the
        /// current perspective from the model.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toReturn = null;
            var perspective = Model.CurrentPerspective;
            return toReturn;
        }
    }
}
