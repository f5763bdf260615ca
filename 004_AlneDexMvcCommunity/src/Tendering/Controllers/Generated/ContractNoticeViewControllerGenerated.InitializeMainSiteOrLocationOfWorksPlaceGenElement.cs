/*
 * Builds, on first request, part of the contract notice view's element tree for the "object of the
 * contract" detail table. It covers the location row's label and field cells, a categorization row
 * that embeds a categorization editor, and the base price row's label and field cells. Each
 * initializer creates its element only while the backing field is null, so repeated calls reuse
 * the same instance. Every container assigns its own field before calling the initializers of its
 * children, so each child can read its parent from that field when it sets ParentElement. Children
 * are then added to the parent's collection in a fixed order.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.Collections.Generic;
using System.ServiceModel.Description;


using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.Common.Web;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Creates the label for the main site or location of works, which sits inside row 9's
        /// first cell. The same fixed English string wrapper is shared as its help text, title and
        /// visible text.
        /// </summary>
        public virtual void InitializeMainSiteOrLocationOfWorksPlaceGenElement()
        {
            // Lazy guard: once the label exists, later calls return at once without rebuilding it
            // or reattaching it to its parent.
            if (_lblMainSiteOrLocationOfWorksPlaceGen == null)
            {
                // настройка на текст
                var textHelpTextAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Main  site or location of works, place of delivery or of performance");
                
                // The constructor argument is a dotted key that is distinct from Id. Id becomes
                // the element's identifier, and ParentElement points to row 9's first cell, which
                // must already be assigned by its own initializer.
                _lblMainSiteOrLocationOfWorksPlaceGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblMainSiteOrLocationOfWorksPlaceGen")
                {
                    Controller = this,
                    Id = "lblMainSiteOrLocationOfWorksPlaceGen",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell1,
                    HelpText = textHelpTextAndTitle,
                    Title = textHelpTextAndTitle,
                    Text = textHelpTextAndTitle
                };
                
            
            
                
                
                
                
            
                // set computed sentence elements
                if (_lblMainSiteOrLocationOfWorksPlaceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // create sentence elements
                    var sentenceElements = new List<Object>();
            
                    // extract '{}' and '|' formats
                    var newFormat = (_lblMainSiteOrLocationOfWorksPlaceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
            
                    // Each format argument becomes a pair with an empty key. A missing argument is
                    // written as an empty string, so the list keeps one entry per argument. For
                    // example, arguments ("Paris", missing) give [{k:"",v:"Paris"},{k:"",v:""}].
                    foreach (var textArgument in newFormat.Values)
                    {
                        sentenceElements.Add(new {
                            k = String.Empty,
                            v = textArgument.HasValue ? textArgument.Value : String.Empty
                        });
                    }
                    
                    // The serialized list is stored in the label's data-sentencevalues attribute.
                    // This only happens when Text is a StringFormatValueWrapper, so otherwise the
                    // attribute is not set here.
                    _lblMainSiteOrLocationOfWorksPlaceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElements);
                }
            }
        }
        
        /// <summary>
        /// Creates row 9's second cell, styled "Field", which holds the location value span.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow9Cell2Element()
        {
            // Lazy guard: the cell and its child collection are built only once per controller
            // instance.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2 == null)
            {
                // Casting null to string picks the string-typed constructor overload. Without the
                // cast, a bare null could match more than one overload and fail to compile.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow9_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9
                };
                
                // The child collection must exist before the span is added below. The span's
                // initializer reads this cell's field as its parent, so the field is assigned
                // before that call.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // initialize visual components
                InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow9Cell2LocationElement();
                
                // initialize & add nested elements
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2SpnLocation);
            }
        }
        
        /// <summary>
        /// LocationElement 
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow9Cell2LocationElement()
        {
            // Creates the span showing the notice's full location and links the model's location
            // node back to this span.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2SpnLocation == null)
            {
                // ValueNode holds a lambda, so the location is read each time the span asks for
                // its value rather than once here. Text, by contrast, is captured once at
                // initialization.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2SpnLocation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow9_tdCell2_spnLocation",
                    ValueNode = () => Model.CurrentNotice.Value.FullLocation,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2
                };
                
                // Text gets the location only when a current notice exists and its FullLocation
                // reports HasValue. In every other case Text is null, so the sentence-values
                // branch below is skipped.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2SpnLocation.Text =  Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FullLocation.HasValue ? Model.CurrentNotice.Value.FullLocation : null;
                
            
            
                
                
                
                
            
                // set computed sentence elements
                if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2SpnLocation.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // create sentence elements
                    var sentenceElements = new List<Object>();
            
                    // extract '{}' and '|' formats
                    var newFormat = (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2SpnLocation.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
            
                    // Same mapping as in the label initializer: one {k:"", v:value-or-empty} entry
                    // per format argument, keeping the argument order.
                    foreach (var textArgument in newFormat.Values)
                    {
                        sentenceElements.Add(new {
                            k = String.Empty,
                            v = textArgument.HasValue ? textArgument.Value : String.Empty
                        });
                    }
                    
                    // The JSON is written to this span's data-sentencevalues attribute. That
                    // attribute applies only to this span, not to its parent cell.
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2SpnLocation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElements);
                }
                // This test differs from the Text condition above. It needs FullLocation to be a
                // non-null reference and enabled, but not HasValue. So an enabled location without
                // a value still receives a node identifier.
                if (Model.CurrentNotice.HasValue && !object.ReferenceEquals(Model.CurrentNotice.Value.FullLocation, null) && Model.CurrentNotice.Value.FullLocation.IsEnabled)
                {
                    // The identifier wraps the location node itself. Its Name is set to exactly
                    // the span's Id string, tying the model node to this view element.
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FullLocation);
                    nodeIdentifier.Name = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow9_tdCell2_spnLocation";
                    // Assigning NodeId mutates the model's location object. Each time this block
                    // runs, it replaces any identifier set earlier.
                    Model.CurrentNotice.Value.FullLocation.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the categorization row directly under the detail table. The row has a single
        /// cell spanning three columns that embeds the categorization editor.
        /// </summary>
        public virtual void InitializeRowCategorizationElement()
        {
            // Lazy guard: the row and its cell collection are created only on the first call.
            if (_trRowCategorization == null)
            {
                _trRowCategorization = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "trRowCategorization",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail
                };
                
                // A row holds table cells in Cells rather than ChildElements. The collection is
                // created before the cell is initialized and added.
                _trRowCategorization.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                // initialize visual components
                InitializeRowCategorizationCell1Element();
                
                // initialize & add nested elements
                _trRowCategorization.Cells.Add(_trRowCategorizationTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the row's only cell, spanning 3 columns, and fills it with the categorization
        /// include.
        /// </summary>
        public virtual void InitializeRowCategorizationCell1Element()
        {
            if (_trRowCategorizationTdCell1 == null)
            {
                // ParentElement reads _trRowCategorization, which the row initializer assigns
                // before calling this method. Calling this method on its own first would leave the
                // parent reference null.
                _trRowCategorizationTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "trRowCategorization_tdCell1",
                    ParentElement = _trRowCategorization,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                
                // The children collection is created before the include's initializer runs and
                // before the include is added.
                _trRowCategorizationTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // initialize visual components
                InitializeRowCategorizationCell1DossierCategorizationElement();
                
                // initialize & add nested elements
                _trRowCategorizationTdCell1.ChildElements.Add(_trRowCategorizationTdCell1IncDossierCategorization);
                // ColumnSpan is assigned again after the child is added, as a new wrapper with the
                // same value 3. The cell ends with a span of 3 either way.
                _trRowCategorizationTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// DossierCategorizationElement 
        /// </summary>
        public virtual void InitializeRowCategorizationCell1DossierCategorizationElement()
        {
            // Builds the include element that renders the categorization editor inside the
            // categorization cell.
            if (_trRowCategorizationTdCell1IncDossierCategorization == null)
            {
                // The generic arguments name the embedded controller, its model and this view's
                // model type. The path argument is an empty verbatim string. Name repeats the Id
                // string, and RenderElementId is set to "RenderElement".
                _trRowCategorizationTdCell1IncDossierCategorization = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>(@"")
                {
                    Controller = this,
                    Id = "trRowCategorization_tdCell1_incDossierCategorization",
                    Name = "trRowCategorization_tdCell1_incDossierCategorization",
                    ParentElement = _trRowCategorizationTdCell1,
                    RenderElementId = "RenderElement"
                };
                // The model creator is built from the Model available when this runs, so Model
                // must be set before the element tree is initialized.
                _trRowCategorizationTdCell1IncDossierCategorization.ModelCreator = new AlneDex.Mvc.Community.Tendering.Controllers.ContractNoticeViewDossierCategorizationModelCreator(Model);
            }
        }
        
        /// <summary>
        /// Creates row 14, which shows the base price label and field. Its visibility depends on
        /// the current notice.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow14Element()
        {
            // Lazy guard: the row, its visibility rule and both cells are built once.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14 == null)
            {
                // IsVisible wraps a lambda, so BasePrice.HasValue is checked each time the wrapper
                // is evaluated, not once at creation. This keeps the row's visibility in step with
                // later model changes.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow14",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.BasePrice.HasValue),
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail
                };
                
                // The cell collection must exist before the two cells are added below.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                // initialize visual components & add nested elements
                InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow14Cell1Element();
                // Cells are added in call order, so the label cell comes first and the field cell
                // second. Swapping these pairs would swap the columns.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell1);
                InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow14Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell2);
            }
        }
        
        /// <summary>
        /// Creates row 14's first cell, styled "Label", which holds the base price label.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow14Cell1Element()
        {
            // Lazy guard: the cell is built only when its field is still null.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow14_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14
                };
                
                // The children collection is set up before the label is created and added.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // initialize visual components
                InitializeBasePriceGenElement();
                
                // initialize & add nested elements
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell1.ChildElements.Add(_lblBasePriceGen);
            }
        }
        
        /// <summary>
        /// BasePriceGenElement 
        /// </summary>
        public virtual void InitializeBasePriceGenElement()
        {
            // Lazy guard: the base price label is created once. The same string wrapper then
            // serves as its help text, title and visible text.
            if (_lblBasePriceGen == null)
            {
                // настройка на текст
                var textHelpTextAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Base Price");
                
                // The dotted key passed to the constructor follows the same naming pattern as the
                // location label. ParentElement is row 14's first cell.
                _lblBasePriceGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblBasePriceGen")
                {
                    Controller = this,
                    Id = "lblBasePriceGen",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell1,
                    HelpText = textHelpTextAndTitle,
                    Title = textHelpTextAndTitle,
                    Text = textHelpTextAndTitle
                };
                
            
            
                
                
                
                
            
                // set computed sentence elements
                if (_lblBasePriceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // create sentence elements
                    var sentenceElements = new List<Object>();
            
                    // extract '{}' and '|' formats
                    var newFormat = (_lblBasePriceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
            
                    // One entry per format argument, with an empty key. A missing argument becomes
                    // an empty string, so entries keep the arguments' positions.
                    foreach (var textArgument in newFormat.Values)
                    {
                        sentenceElements.Add(new {
                            k = String.Empty,
                            v = textArgument.HasValue ? textArgument.Value : String.Empty
                        });
                    }
                    
                    // The serialized list lands in the label's data-sentencevalues attribute, only
                    // when Text is a StringFormatValueWrapper.
                    _lblBasePriceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElements);
                }
            }
        }
        
        /// <summary>
        /// Creates row 14's second cell, styled "Field", which holds the base price element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1ObjectOfTheContractDetailRow14Cell2Element()
        {
            // Lazy guard: the cell and its child collection are created only on the first call.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell2 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumObjectOfTheContract_tblDetail_trRow14_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14
                };
                
                // The child collection must exist before _cbxBasePrice is added.
                // InitializeBasePriceElement is called first so that field is populated before the
                // Add.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // initialize visual components
                InitializeBasePriceElement();
                
                // initialize & add nested elements
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell2.ChildElements.Add(_cbxBasePrice);
            }
        }
    }
}
