/*
 * Builds the view-element subtrees for rows of a changes repeater, covering changes to the Accept
 * Extra Items, Accept Alternative Items and Accept Bundle Items fields of a request amendment. A
 * row builder creates a table row and calls two cell builders in order. Cell 1 holds a change icon
 * image, and cell 2 holds a span whose sentence is formatted from the item's NewValue. Every
 * builder receives the same item node and row index. It sets Controller to this controller, links
 * ParentElement to the element that called it, and puts the row index into the Id so repeated rows
 * get distinct ids. Every builder is public virtual, so a derived controller can replace any
 * single level of the tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.RuleEngine;
    using Fenlalio.CommonLibrary.MvcLib.RuleEngine.Flows;
    using Fenlalio.CommonLibrary.MvcLib.RuleEngine.Rules;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SecuritySettings;
    using Fenlalio.CommonLibrary.BusinessItemRights.MvcLib;
    using Fenlalio.CommonLibrary.Messaging.MessageManagement.Json;
    using Fenlalio.CommonLibrary.MvcLib.BusinessItems;
    using Fenlalio.CommonLibrary.MvcLib.Config;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.MetaDataModels;
    using Fenlalio.CommonLibrary.MvcLib.DynamicData;
    using Fenlalio.CommonLibrary.MvcLib.UI.UICore;
    using Fenlalio.CommonLibrary.MvcLib.ExpressionEvaluation.ElementEvaluation;
    using Fenlalio.CommonLibrary.MvcLib.ExpressionEvaluation.ElementEvaluation.Modification;
    using Fenlalio.CommonLibrary.MvcLib.ExpressionEvaluation;
    using Fenlalio.CommonLibrary.MvcLib.ExpressionEvaluation.Visitors;
    using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.Search;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.Processors;
    using Fenlalio.CommonLibrary.MvcLib.ExpressionEvaluation.Evaluators;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.EnumTypes;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    
    
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Initializes an instance of AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAmendmentViewControllerGenerated.ChangesP2GenTableChangesRepeaterChangesChangedAcceptExtraItemsChangedAcceptExtraItemsCell2Element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptExtraItemsChangedAcceptExtraItemsCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Creates the second cell of an Accept Extra Items change row. The caller passes the
            // row as parent, and the cell then becomes the parent of its single span child.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            // The row index is the only varying part of the id, so each repeater row yields a
            // distinct cell id. With rowIdxRepeaterChanges = 2, for example, the id ends in
            // "_trChangedAcceptExtraItems_2_tdCell2".
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptExtraItems_trChangedAcceptExtraItems_{0}_tdCell2", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // The child collection must exist before the span is added below. It is created empty
            // here and ends up holding exactly one element.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            // The cell is passed down as parent, so the span's ParentElement points back to this
            // cell. The item and row index are forwarded unchanged so the span can build its text
            // and id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan field1 =  InitializeTheRequestsFieldAcceptExtraIteGenElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(field1);
            return element;
        }
        /// <summary>
        /// Initializes an instance of AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAmendmentViewControllerGenerated.TheRequestsFieldAcceptExtraIteGenElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsFieldAcceptExtraIteGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            
            // This wrapper supplies both HelpText and Title below, so those two properties share
            // one instance. The Text property gets a separate wrapper with the same format string
            // and arguments.
            var hlpRequestsFieldAcceptExtraIteGen  = new StringFormatValueWrapper()
            {
                
                FormatString = new StringValueWrapper(@"The request's field Accept Extra Items was changed to {0}"), 
                
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string> []
                {
                	
                    item.Value.NewValue, 
                }),
                
            };
            // The constructor string is a resource-style key ending in "@". The id is
            // "spnTheRequestsFieldAcceptExtraIteGen_" plus the row index, so row 0 gives
            // "spnTheRequestsFieldAcceptExtraIteGen_0".
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptExtraIteGen@") {Controller = this, Id = string.Format("spnTheRequestsFieldAcceptExtraIteGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText= hlpRequestsFieldAcceptExtraIteGen, Title= hlpRequestsFieldAcceptExtraIteGen, Text=  new StringFormatValueWrapper()
            {
                
                FormatString = new StringValueWrapper(@"The request's field Accept Extra Items was changed to {0}"), 
                
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string> []
                {
                	
                    item.Value.NewValue, 
                }),
                
            }};
            
            // Text was assigned a StringFormatValueWrapper just above, so this block runs for
            // every span this method builds. The check ties the data attribute to Text being a
            // formatted sentence.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>()
                {
                    
                };
                // One entry is added for the single {0} placeholder, with an empty label. When
                // NewValue has a value, its ToString() result is used. Otherwise value is an empty
                // string, so a missing new value still yields one entry rather than none.
                sentenceValues.Add(new{ label= string.Empty, value = item.Value.NewValue.HasValue? item.Value.NewValue.Value.ToString() :string.Empty});
                // The list is serialized by the library helper into a form meant for an HTML
                // attribute and stored under data-sentencevalues. This exposes the placeholder
                // values alongside the formatted text.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            return element;
        }
        /// <summary>
        /// Initializes an instance of AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAmendmentViewControllerGenerated.ChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds one Accept Alternative Items change row. The row owns two cells, each built
            // with this row as parent.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            element.Controller = this;
            // The row id embeds the repeater index, and both cell ids extend it with "_tdCell1"
            // and "_tdCell2". The cell ids therefore stay unique per row as long as the row index
            // is unique.
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptAlternativeItems_trChangedAcceptAlternativeItems_{0}", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // A row holds its children in Cells rather than ChildElements. The collection is
            // created before either cell builder runs, so the Add calls below have a target.
            element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
            // The cell 1 builder is called first and appended first, so Cell1 precedes Cell2 in
            // the row's Cells collection. Because the call is virtual, an override in a derived
            // controller is used here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell1Element =  InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell1Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell1Element);
            
            // Cell 2 receives the same item and index, so its sentence describes the same change
            // entry as the icon in cell 1.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell2Element =  InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell2Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell2Element);
            return element;
        }
        /// <summary>
        /// Initializes an instance of AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAmendmentViewControllerGenerated.ChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell1Element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Creates the first cell of an Accept Alternative Items row. Its only child is the
            // change icon.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptAlternativeItems_trChangedAcceptAlternativeItems_{0}_tdCell1", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            // The image builder takes this cell as parent, so the image's ParentElement is this
            // cell. The item argument is passed along, although the image builder does not read
            // it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage field1 =  InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(field1);
            return element;
        }
        /// <summary>
        /// Initializes an instance of AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAmendmentViewControllerGenerated.ChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell1ImgChangeElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The change icon is an image element whose source does not depend on the item. Only
            // its id varies, through the row index.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
            element.Controller = this;
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptAlternativeItems_trChangedAcceptAlternativeItems_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // The relative image path is passed through GenerateContentUrl. The result is wrapped
            // in a StringValueWrapper because Source is set as a value wrapper rather than a raw
            // string.
            element.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            return element;
        }
        /// <summary>
        /// Initializes an instance of AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAmendmentViewControllerGenerated.ChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell2Element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptAlternativeItemsChangedAcceptAlternativeItemsCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Creates the second cell of an Accept Alternative Items row. It follows the same
            // steps as the Accept Extra Items cell 2 builder, but calls the alternative-items span
            // builder.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptAlternativeItems_trChangedAcceptAlternativeItems_{0}_tdCell2", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            // The span builder gets this cell as parent and the same row index. Its id then ends
            // in the same index as this cell, for example "spnTheRequestsFieldAcceptAlternatGen_4"
            // for row 4.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan field1 =  InitializeTheRequestsFieldAcceptAlternatGenElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(field1);
            return element;
        }
        /// <summary>
        /// Initializes an instance of AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAmendmentViewControllerGenerated.TheRequestsFieldAcceptAlternatGenElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsFieldAcceptAlternatGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            
            // This is the wrapper used for both help text and title. Its single placeholder is
            // filled from item.Value.NewValue, the same argument as the visible text.
            var hlpRequestsFieldAcceptAlternatGen  = new StringFormatValueWrapper()
            {
                
                FormatString = new StringValueWrapper(@"The request's field Accept Alternative Items was changed to {0}"), 
                
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string> []
                {
                	
                    item.Value.NewValue, 
                }),
                
            };
            // Text is given its own StringFormatValueWrapper, not the help wrapper. Changing one
            // does not touch the other, even though they format the same sentence.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptAlternatGen@") {Controller = this, Id = string.Format("spnTheRequestsFieldAcceptAlternatGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText= hlpRequestsFieldAcceptAlternatGen, Title= hlpRequestsFieldAcceptAlternatGen, Text=  new StringFormatValueWrapper()
            {
                
                FormatString = new StringValueWrapper(@"The request's field Accept Alternative Items was changed to {0}"), 
                
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string> []
                {
                	
                    item.Value.NewValue, 
                }),
                
            }};
            
            // The condition holds because Text was just set to a StringFormatValueWrapper. The
            // sentence-values attribute is therefore added for every span built here.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>()
                {
                    
                };
                // One entry is added per placeholder, and this sentence has one. If NewValue has
                // no value, the entry's value is string.Empty, so the serialized list still
                // contains one object with an empty label and an empty value.
                sentenceValues.Add(new{ label= string.Empty, value = item.Value.NewValue.HasValue? item.Value.NewValue.Value.ToString() :string.Empty});
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            return element;
        }
        /// <summary>
        /// Initializes an instance of AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAmendmentViewControllerGenerated.ChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds one Accept Bundle Items change row, using the same two-cell pattern as the
            // alternative-items row above.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            element.Controller = this;
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_{0}", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // The Cells collection must be created here, before the two Add calls below.
            element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
            // Cell 1 is built and appended before cell 2, which fixes their order in the row's
            // Cells collection. This cell holds only the change icon.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell1Element =  InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell1Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell1Element);
            
            // Cell 2 receives this row, the same item and the same index. This keeps its id prefix
            // in step with the row id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell2Element =  InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell2Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell2Element);
            return element;
        }
        /// <summary>
        /// Initializes an instance of AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAmendmentViewControllerGenerated.ChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell1Element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Creates the first cell of an Accept Bundle Items row. The cell's ChildElements list
            // receives exactly one image.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_{0}_tdCell1", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            // The image is built with this cell as parent and added as the cell's only child.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage field1 =  InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(field1);
            return element;
        }
        /// <summary>
        /// Initializes an instance of AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAmendmentViewControllerGenerated.ChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell1ImgChangeElement
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAcceptBundleItemsChangedAcceptBundleItemsCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the bundle-items change icon. Its id is the cell 1 id plus "_imgImgChange",
            // so row 1 ends in "_trChangedAcceptBundleItems_1_tdCell1_imgImgChange".
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
            element.Controller = this;
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAcceptBundleItems_trChangedAcceptBundleItems_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // The same icon path as the alternative-items image is resolved through
            // GenerateContentUrl. The image does not depend on the item's values.
            element.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            return element;
        }
    }
}
