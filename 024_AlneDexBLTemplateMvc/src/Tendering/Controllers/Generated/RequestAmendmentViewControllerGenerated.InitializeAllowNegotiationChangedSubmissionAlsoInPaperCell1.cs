/*
 * Builds, one table row at a time, the view-element tree for a repeated table of changes, with
 * each method returning one element for a given item and row index. A row builder creates the row
 * and then asks the two cell builders to fill it. A first cell holds an icon image and a second
 * cell holds a span whose sentence is formatted around the item's new value. Every builder
 * receives the element it hangs under, the same item and the same row index, and passes its own
 * new element down as the parent of its child. Because the row index is formatted into every Id,
 * repeated rows stay distinct. All methods are public virtual, so a deriving controller can
 * replace any single piece of the tree.
 */
#pragma warning disable CS1591
#pragma warning disable CS1570
#pragma warning disable CS1587
#pragma warning disable 219
#pragma warning disable SA1600

using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.ReferenceData.Client;
using Fenlalio.CommonLibrary.Logging.Client;
using Fenlalio.CommonMVC.BI;
using Fenlalio.CommonLibrary.Logging.Client;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.MetaModelBase.Expressions.FilterExpression;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.JobAutomation.Services.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using System.Linq.Expressions;
using AlneDex.Services.MarketplaceFacilities.Contracts.Entities;
using AlneDex.WSG.Contracts.Entities.CompanyEntities;
using AlneDex.Services.Vendor.Contracts.Entities;
using AlneDex.Services.Tendering.Contracts.Entities;
using Fenlalio.CommonLibrary.MvcLib.Bootstrap;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ValidationFramework;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.RequestProcessing;
using Fenlalio.CommonLibrary.MvcLib.BusinessLineMvc;
using Fenlalio.CommonLibrary.MetaModel.Shortcuts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Expressions.ExpressionValues;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Alerts;
    using Fenlalio.CommonLibrary.MvcLib.Alerts;
    using Fenlalio.Translator.Core;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MetaModelBase.Validation;
    using Fenlalio.CommonLibrary.MetaModelBase.Validation.DefaultValidators;
    using Fenlalio.CommonLibrary.MvcLib.ValidationFramework.ClientService;
    using Fenlalio.CommonLibrary.MvcLib.ValidationFramework.ClientValidators;
    using Fenlalio.CommonLibrary.MvcLib.BusinessLineMvc.CrossPlatformContentProviders;
    using Fenlalio.CommonLibrary.MvcLib.BusinessLineMvc.CommandPeformers;
    using Fenlalio.CommonLibrary.Helpers;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Security.Client;
    using Fenlalio.CommonMVC.ReferenceData;
    using Fenlalio.CommonLibrary.Logging.Client;
    using Fenlalio.CommonMVC.Content.FileUpload;
    using Fenlalio.CommonLibrary.ReferenceData.Client;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Security.Services.Contracts;
    using Fenlalio.CommonLibrary.ScheduledAction.Client;
    using Fenlalio.CommonLibrary.Basket.Client;
    using Fenlalio.CommonLibrary.Notification.Client;
    using Fenlalio.CommonLibrary.Mail.Client;
    using Fenlalio.CommonLibrary.Mail.Services.Contracts.Base;
    using Fenlalio.CommunityModule.Client;
    using Fenlalio.CommonLibrary.Poll.Client;
    using Fenlalio.CommonLibrary.UOM.Client;
    using Fenlalio.Calendar.Client;
    using Fenlalio.CommonLibrary.Translator.Client;
    using Fenlalio.CommonLibrary.QA.Client;
    using Fenlalio.CommonLibrary.Output.Client;
    using Fenlalio.Architecture.Client;
    using Fenlalio.CommonLibrary.Expressions.Logical;
    using Fenlalio.CommonLibrary.Expressions.RelaionalPredicates;
    using Fenlalio.CommonLibrary.MetaModelBase.Bundles;
    using Fenlalio.CommonLibrary.Constraints;
    using Fenlalio.CommonLibrary.JobAutomation.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.ExceptionHandling;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.ExceptionHandling;
    using Fenlalio.CommonMVC.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.BusinessLineMvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.ProcurementProcedureProfiles.Models;
    using Fenlalio.CommonLibrary.Poll.Metamodel.SecurityMetaModel;
    using Fenlalio.CommonLibrary.QA.MetaModels.Security;
    using Fenlalio.CommonLibrary.EmailTemplates.MetaModels.Security;
    using Fenlalio.CommonLibrary.DocumentTemplate.MetaModel.SecurityMetaModel;
    using Fenlalio.CommonLibrary.Notification.MetaModel.SecurityMetaModel;
    using Fenlalio.CommonLibrary.ScheduledActions.MetaModel.SecurityMetaModel;
    using Fenlalio.CommonLibrary.BDM.MetaModel.SecurityMetaModel;
    using Fenlalio.CommonLibrary.BI.Contracts.Entities;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.CommonBusiness.Mvc.Content.FileUpload;
    using AlneDex.CommonBusiness.Services.Contracts.Entities;
    using AlneDex.WSG.Contracts.Entities;
    using AlneDex.WSG.Contracts.Entities.CommunityEntities;
    using AlneDex.WSG.Contracts.Entities.ExchangeContext;
    using AlneDex.WSG.Contracts.Entities.Interfaces;
    using AlneDex.WSG.Contracts.Entities.KernelEntities;
    using AlneDex.WSG.Contracts.Entities.ProfilesEntities;
    using AlneDex.WSG.Contracts.Entities.ReferenceDataEntities;
    using AlneDex.Services.Exchange.Contracts;
    using AlneDex.Services.Exchange.Contracts.DC;
    using AlneDex.Exchange.Mvc.AdHocReports.Models;
    using AlneDex.Exchange.Mvc.ExternalServices;
    using Fenlalio.BI.Controllers;
    using Fenlalio.BI.AmCharts;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Archive.Client;
    using AlneDex.ReferenceData.Mvc.Client;
    
    
    /// <summary>
    /// This class has been generated to provide the <see cref="Controller"/> with the required 
    /// <see cref="IBusinessLineController{TBusinessLineModel}"/> implementation. However, any changes to this 
    /// file will be lost due to re-generation of the file, thus the <see cref="RequestAmendmentViewController"/> should be used 
    /// to override and further extend the functionality of this class.
    /// </summary>

    public abstract partial class RequestAmendmentViewControllerGenerated : MVCControllerBase.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        
        #region <ChangesP2Gen> Table Changes  Repeater Changes <rowIdxRepeaterChanges> Row Changed Allow Negotiation  <rowIdxRepeaterChanges> Row Changed Submission Also In Paper  <rowIdxRepeaterChanges> Cell <rowIdxRepeaterChanges> 1
        
        /// <summary>
        /// Builds the first cell of the Submission Also In Paper change row. It creates the cell
        /// first so it can be handed to the image builder as that child's parent, then adds the
        /// returned image as the cell's only child.
        /// </summary>
        public virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell 
        InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell1Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, 
            int rowIdxRepeaterChanges
            )
        {
            // Controller ties the element back to this controller, and ParentElement links it
            // upward to the caller's element. The Id puts the row index into a path of the
            // enclosing fieldset, table, repeater and row, so with rowIdxRepeaterChanges = 3 it
            // reads "..._trChangedSubmissionAlsoInPaper_3_tdCell1". It is unique per row only
            // while row indexes are unique.
            var target = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedSubmissionAlsoInPaper_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent, //add proper parent
            };

            // The child collection must exist before the Add call below, or that call would have
            // no collection to add to.
            target.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Item and row index are passed on unchanged so that the image's Id is formatted from
            // the same index as this cell's Id.
            var childTarget = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell1ImgChangeSUBALSPAPERElement(target, item, rowIdxRepeaterChanges); 
            
    // The cell ends up with exactly one child, the image built by the call above.
    target.ChildElements.Add(childTarget);


            
            
            // The returned cell is linked upward to its parent, but it is not added to that parent
            // here, so the caller does that.
            return target;
        }

        /// <summary>
        /// Builds the icon image placed in the first cell. It does not read item, so every row gets
        /// the same picture, and only its Id varies with the row index.
        /// </summary>
        public virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage 
        InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell1ImgChangeSUBALSPAPERElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, 
            int rowIdxRepeaterChanges
            )
        {
            // The Id extends the enclosing cell's Id with an image suffix, so row 3 yields
            // "..._3_tdCell1_imgImgChangeSUBALSPAPER". GenerateContentUrl is called once, while
            // the element is being built, and the result is stored as a fixed string through
            // StringValueWrapper.
            var target = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedSubmissionAlsoInPaper_{0}_tdCell1_imgImgChangeSUBALSPAPER", rowIdxRepeaterChanges),
                ParentElement = parent, //add proper parent
                Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };

            
            
            // The image gets no children and no attributes beyond Id, parent, controller and
            // source.
            return target;
        }
        
        #endregion 
        #region <ChangesP2Gen> Table Changes  Repeater Changes <rowIdxRepeaterChanges> Row Changed Allow Negotiation  <rowIdxRepeaterChanges> Row Changed Submission Also In Paper  <rowIdxRepeaterChanges> Cell <rowIdxRepeaterChanges> 2
        
        /// <summary>
        /// Builds the second cell of the Submission Also In Paper row. It follows the same create,
        /// build the child, then add order as the first cell, but its child is the text span
        /// instead of the icon.
        /// </summary>
        public virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell 
        InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell2Element(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, 
            int rowIdxRepeaterChanges
            )
        {
            // The Id differs from the first cell only in its tdCell2 suffix, so both cells of one
            // row share the same row-index part.
            var target = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedSubmissionAlsoInPaper_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent, //add proper parent
            };

            // The collection is created here so that the single Add call below has a target.
            target.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span builder receives this cell as its parent and also uses item to fill in its
            // sentence.
            var childTarget = InitializeTheDocument0SubmissionAlsoInPaGenElement(target, item, rowIdxRepeaterChanges); 
            
    // The cell holds only this span.
    target.ChildElements.Add(childTarget);


            
            
            // As with the other builders, linking the cell into the parent's own collection is
            // left to the caller.
            return target;
        }

        /// <summary>
        /// Builds the span that describes the change. One format string is used three times: as
        /// help text, as title and as visible text. The span also writes a JSON attribute holding
        /// the raw value that fills the placeholder.
        /// </summary>
        public virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan 
        InitializeTheDocument0SubmissionAlsoInPaGenElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, 
            int rowIdxRepeaterChanges
            )
        {
            // item.Value.NewValue is used directly as the single IValueWrapper<string> that fills
            // {0}, so the sentence shows whatever that wrapper yields when it is evaluated. For
            // example, a new value of "Yes" would give "The document Yes Submission Also in Paper
            // was changed.".
            var tempStringFormatValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                                              {
                                                  FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The document {0} Submission Also in Paper was changed."),
                                                  Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.NewValue})
                                              };

            // HelpText and Title refer to the same wrapper instance built above, while Text gets
            // its own wrapper built from the same format and value. Changing the sentence
            // therefore means editing both literals. The string passed to the constructor is used
            // as given. The Id here uses only the span's name and the row index, not the full
            // table path.
            var target = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0SubmissionAlsoInPaGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0SubmissionAlsoInPaGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent, //add proper parent
                HelpText = tempStringFormatValueWrapper,
                Title = tempStringFormatValueWrapper,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                   {
                       FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The document {0} Submission Also in Paper was changed."),
                       Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.NewValue})
                   },
            };
            // Text was just assigned a StringFormatValueWrapper, so this test passes as long as
            // the property returns what was set. The attribute is written only when the text is a
            // format wrapper, because only then are there placeholder values to describe.
            if (target.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null)
            {
                // we need to provide the attribute with values for the form 'x added .. ' or 'messages .. to your room'
                var sentenceValues = new List<object>()
                {
                    new { name = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                };

                // The attribute holds a JSON array with one object whose name is empty and whose
                // value is NewValue's Value as a string. When HasValue is false, the value is an
                // empty string, so the array is never empty. JsonHelper.SerializeToHtmlAttribute
                // produces the string stored under data-sentencevalues.
                target.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The span is returned with text, title, help text and, when the test passed, the data
            // attribute set.
            return target;
        }
        
        #endregion 
        #region <ChangesP2Gen> Table Changes  Repeater Changes <rowIdxRepeaterChanges> Row Changed Additional Information  <rowIdxRepeaterChanges> Row Changed Additional Information  <rowIdxRepeaterChanges> Cell <rowIdxRepeaterChanges> 1 Additional Information
        
        /// <summary>
        /// Builds the row for a change of Additional Information. Unlike the cell builders, it
        /// fills a Cells collection instead of ChildElements, with the icon cell and then the text
        /// cell.
        /// </summary>
        public virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow 
        InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, 
            int rowIdxRepeaterChanges
            )
        {
            // Cells is created in the initializer, so it already exists when the two Add calls
            // below run. The Id ends with the row index, so row 0 gives
            // "..._trChangedAdditionalInformation_0", and each cell Id below appends to this form.
            var target = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAdditionalInformation_trChangedAdditionalInformation_{0}", rowIdxRepeaterChanges),
                ParentElement = parent, //add proper parent
                                         Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
            };
            
            // This row is passed as the parent, so the cell's ParentElement points back to it
            // before the cell is added.
            var item1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationElement(target, item, rowIdxRepeaterChanges);
            // Cells are added in this order, so the icon cell comes first in Cells.
            target.Cells.Add(item1Element);
            
            // The text cell is built second, with the same item and index, so both cells describe
            // the same change.
            var item2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationElement(target, item, rowIdxRepeaterChanges);
            // After this call the row holds exactly two cells.
            target.Cells.Add(item2Element);
            
            
            // The row is returned with its cells already in place; attaching it to its own parent
            // is up to the caller.
            return target;
        }
        
        /// <summary>
        /// Builds the first cell of the Additional Information row, which wraps the change icon. It
        /// has the same structure as the first cell of the Submission Also In Paper row, with
        /// different Id names.
        /// </summary>
        public virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell 
        InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, 
            int rowIdxRepeaterChanges
            )
        {
            // The cell Id is the row Id plus _tdCell1AdditionalInformation, keeping the row index
            // in the middle of the path.
            var target = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAdditionalInformation_trChangedAdditionalInformation_{0}_tdCell1AdditionalInformation", rowIdxRepeaterChanges),
                ParentElement = parent, //add proper parent
            };

            // The collection is created before the child is added.
            target.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The image builder receives this cell as its parent, plus the same item and row
            // index.
            var childTarget = InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationImgChangeAdditionalInformationElement(target, item, rowIdxRepeaterChanges); 
            
    // The image is this cell's only child.
    target.ChildElements.Add(childTarget);


            
            
            // Returns the cell for the row builder to place in its Cells.
            return target;
        }

        /// <summary>
        /// Builds the change icon for the Additional Information row. It uses the same image path
        /// as the Submission Also In Paper icon, and item is not read, so only the Id depends on
        /// the row.
        /// </summary>
        public virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage 
        InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell1AdditionalInformationImgChangeAdditionalInformationElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, 
            int rowIdxRepeaterChanges
            )
        {
            // The Source URL is generated once here and stored as a fixed string, and the Id
            // extends the parent cell's Id with the image name.
            var target = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAdditionalInformation_trChangedAdditionalInformation_{0}_tdCell1AdditionalInformation_imgImgChangeAdditionalInformation", rowIdxRepeaterChanges),
                ParentElement = parent, //add proper parent
                Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };

            
            
            // Returns the image, which has no children.
            return target;
        }
        
        /// <summary>
        /// Builds the second cell of the Additional Information row. It holds the span that formats
        /// the sentence about the changed value.
        /// </summary>
        public virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell 
        InitializeChangesP2GenTableChangesRepeaterChangesChangedAdditionalInformationChangedAdditionalInformationCell2AdditionalInformationElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, 
            int rowIdxRepeaterChanges
            )
        {
            // The Id differs from the first cell's only in the Cell2 suffix.
            var target = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAdditionalInformation_trChangedAdditionalInformation_{0}_tdCell2AdditionalInformation", rowIdxRepeaterChanges),
                ParentElement = parent, //add proper parent
            };

            // Created here so that the span can be added below.
            target.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span uses item to fill in its sentence and the row index to build its Id.
            var childTarget = InitializeTheDocument0AdditionalInformatGenElement(target, item, rowIdxRepeaterChanges); 
            
    // The span is the cell's only child.
    target.ChildElements.Add(childTarget);


            
            
            // Returns the cell to the row builder, which adds it as the second entry of Cells.
            return target;
        }

        /// <summary>
        /// Builds the Additional Information change span. It works like the Submission Also In
        /// Paper span: it formats one sentence around item.Value.NewValue and writes the matching
        /// data-sentencevalues attribute.
        /// </summary>
        public virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan 
        InitializeTheDocument0AdditionalInformatGenElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, 
            int rowIdxRepeaterChanges
            )
        {
            // The single wrapper built here fills {0} from NewValue and serves as both help text
            // and title below.
            var tempStringFormatValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                                              {
                                                  FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The document {0} Additional Information was changed."),
                                                  Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.NewValue})
                                              };

            // Text gets a separate wrapper with the same literal, so the title and the visible
            // text must be edited together to stay the same. The Id is
            // "spnTheDocument0AdditionalInformatGen_" plus the row index, for example "..._2" for
            // row 2.
            var target = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0AdditionalInformatGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0AdditionalInformatGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent, //add proper parent
                HelpText = tempStringFormatValueWrapper,
                Title = tempStringFormatValueWrapper,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
                   {
                       FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The document {0} Additional Information was changed."),
                       Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.NewValue})
                   },
            };
            // This passes because Text was set to a StringFormatValueWrapper just above, provided
            // the property returns the assigned value.
            if (target.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper != null)
            {
                // we need to provide the attribute with values for the form 'x added .. ' or 'messages .. to your room'
                var sentenceValues = new List<object>()
                {
                    new { name = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                };

                // For a NewValue without a value, the stored JSON carries one object with an empty
                // name and an empty value string.
                target.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Returns the span with its text, title, help text and data attribute.
            return target;
        }
        
        #endregion 
        #region <ChangesP2Gen> Table Changes  Repeater Changes <rowIdxRepeaterChanges> Row Changed Define Advanced Settings  <rowIdxRepeaterChanges> Row Changed Define Advanced Settings  <rowIdxRepeaterChanges> Cell <rowIdxRepeaterChanges> 1 Define Advanced Settings
        
        /// <summary>
        /// Builds the row for a change of Define Advanced Settings. It creates the row with an
        /// empty Cells collection and then fills it from the Cell1 and Cell2 builders for that
        /// change.
        /// </summary>
        public virtual 
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow 
        InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsElement(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, 
            int rowIdxRepeaterChanges
            )
        {
            // The row Id follows the same path pattern, with the DefineAdvancedSettings repeater
            // entry and row names and the row index at the end.
            var target = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineAdvancedSettings_trChangedDefineAdvancedSettings_{0}", rowIdxRepeaterChanges),
                ParentElement = parent, //add proper parent
                                         Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
            };
            
            // The first cell is built with this row as its parent.
            var item1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell1DefineAdvancedSettingsElement(target, item, rowIdxRepeaterChanges);
            // The first cell goes into Cells first, so it keeps position 0 in the collection.
            target.Cells.Add(item1Element);
            
            // The second cell gets the same item and row index as the first.
            var item2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineAdvancedSettingsChangedDefineAdvancedSettingsCell2DefineAdvancedSettingsElement(target, item, rowIdxRepeaterChanges);
            // After this call the row holds exactly two cells, in build order.
            target.Cells.Add(item2Element);
            
            
            // Returns the filled row, which the caller places in the table.
            return target;
        }
        
        #endregion 
    }
}
