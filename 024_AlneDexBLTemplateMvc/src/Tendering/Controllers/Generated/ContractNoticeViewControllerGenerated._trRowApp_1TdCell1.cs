/*
 * Builds the view elements for two table rows of a contract notice view, each only once. One row
 * holds an "APP" label and a link to the annual purchasing plan, the other a mission-and-vision
 * label and a description field. Each Initialize method creates its element only while its field
 * is still null, then calls its children's initializers and adds them in order, so calling a row
 * initializer builds the whole row. Each element takes its parent from a field, so parents must be
 * built before their children or the child's ParentElement stays null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelBindings;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Collections;




using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.CommonBusiness.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region MVCView components

        /// <summary>
        /// _trRowApp_1TdCell1 representing label cell
        /// </summary>
        protected MVCViewTableCell _trRowApp_1TdCell1;

        /// <summary>
        /// _lblAPPLabel representing an MVC view label
        /// </summary>
        protected MVCViewLabel _lblAPPLabel;

        /// <summary>
        /// _trRowApp_1TdCell2 representing Cell 2
        /// </summary>
        protected MVCViewTableCell _trRowApp_1TdCell2;

        /// <summary>
        /// _lnkAppViewLink representing an MVC view link
        /// </summary>
        protected MVCViewLink _lnkAppViewLink;

        /// <summary>
        /// _trRowApp_1TdCell3 representing Cell 3
        /// </summary>
        protected MVCViewTableCell _trRowApp_1TdCell3;

        /// <summary>
        /// _trRowMissionVisionTdCell1 representing label cell
        /// </summary>
        protected MVCViewTableCell _trRowMissionVisionTdCell1;

        /// <summary>
        /// _lblMissionVisionLabel representing an MVC view label
        /// </summary>
        protected MVCViewLabel _lblMissionVisionLabel;

        #endregion

        /// <summary>
        /// Builds the trRowApp_1 row under the annual purchasing plan details element, which must
        /// already be set. Its cells come out as label, field and validation, in that order.
        /// Calling it again does nothing once the row exists.
        /// </summary>
        public virtual void InitializeRowApp_1Element()
        {
            if (_trRowApp_1 == null)
            {
			
                // The visibility delegate runs at each evaluation, not here. It is true only when
                // the model has an annual purchasing plan and the current notice's
                // AcquisitionFromAnnualPurchasingPlan both has a value and that value is true. The
                // row field is set before the cell initializers run because each cell reads
                // _trRowApp_1 as its parent.
                _trRowApp_1 = new MVCViewTableRow(null) { Controller = this, Id = "trRowApp_1", IsVisible = new DelegateValueWrapper<bool?>(() => (Model.AnnualPurchasingPlan.HasValue&&Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue&&Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value)), ParentElement = _fdsPAAInfoTblAnnualPurchasingPlanDetails };
				_trRowApp_1.Cells =new MVCViewTableCellCollection();
                InitializeRowApp_1Cell1Element();
				_trRowApp_1.Cells.Add(_trRowApp_1TdCell1);
                InitializeRowApp_1Cell2Element();
				_trRowApp_1.Cells.Add(_trRowApp_1TdCell2);
                InitializeRowApp_1Cell3Element();
				_trRowApp_1.Cells.Add(_trRowApp_1TdCell3);
            }
        }

        public virtual void InitializeRowApp_1Cell1Element()
        {
            // The null guard keeps a repeat call from creating a second cell or adding the label
            // twice.
            if (_trRowApp_1TdCell1 == null)
            {
                     _trRowApp_1TdCell1   = new MVCViewTableCell(null) { Controller = this, Id = "trRowApp_1_tdCell1", CssClass = "Label", ParentElement = _trRowApp_1};
            _trRowApp_1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeAPPLabelElement();
            _trRowApp_1TdCell1.ChildElements.Add( _lblAPPLabel);
            }
        }

        public virtual void InitializeAPPLabelElement()
        {
            if (_lblAPPLabel == null)
            {
                // One wrapper is shared by help text, title and text, so all three show the same
                // string.
                IValueWrapper<string> myLabelAPPString = new StringValueWrapper("APP");
                _lblAPPLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAPPLabel") { Controller = this, Id = "lblAPPLabel", ParentElement = _trRowApp_1TdCell1, HelpText = myLabelAPPString, Title = myLabelAPPString, Text = myLabelAPPString};
				
				// This block only runs when the label text is a format wrapper. Each format
				// parameter then becomes an object with an empty CLLocalizeThis and its value, or
				// an empty string when it has none. The list is serialized into the
				// data-sentencevalues attribute. For example, parameters "5" and one with no value
				// give two entries, with Value "5" and Value "".
				if(_lblAPPLabel.Text is StringFormatValueWrapper)
				{
				    List<dynamic> listStringParameters = new List<dynamic>();
				    
				    StringFormatValueWrapper formatItem = _lblAPPLabel.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<string> itemParameter in formatItem.Values)
				    {
				        listStringParameters.Add(new {CLLocalizeThis = string.Empty, Value = itemParameter.HasValue ? itemParameter.Value : string.Empty});
				    }
				    _lblAPPLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listStringParameters);
				}
            }
        }

        public virtual void InitializeRowApp_1Cell2Element()
        {
            if (_trRowApp_1TdCell2 == null)
            {
                     // The field cell gets the "Field" CSS class and holds the plan link as its
                     // only child.
                     _trRowApp_1TdCell2   = new MVCViewTableCell(null) { Controller = this, Id = "trRowApp_1_tdCell2", CssClass = "Field", ParentElement = _trRowApp_1};
            _trRowApp_1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeAppViewLinkElement();
            _trRowApp_1TdCell2.ChildElements.Add( _lnkAppViewLink);
            }
        }

        public virtual void InitializeAppViewLinkElement()
        {
            if (_lnkAppViewLink == null)
            {
			// The link text is the plan's Year wrapper itself. Visibility is re-evaluated from the
			// model each time and hides the link when the year's value equals 0 under
			// Object.Equals. OpenInNewWindow is a delegate that always returns true.
			_lnkAppViewLink = new MVCViewLink(null) { Controller = this, Id = "lnkAppViewLink", CssClass = "Underline", IsVisible =
				new DelegateValueWrapper<bool?>(() => (!Object.Equals(Model.AnnualPurchasingPlan.Value.Year.Value, 0))),  ParentElement = _trRowApp_1TdCell2, Text = Model.AnnualPurchasingPlan.Value.Year, OpenInNewWindow=new DelegateValueWrapper<bool>(() => true) };				if(_lnkAppViewLink.Text is StringFormatValueWrapper)
				{
				    // Same sentence-values step as for the label, applied to the link text.
				    List<dynamic> listStringParameters = new List<dynamic>();
				    
				    StringFormatValueWrapper formatItem = _lnkAppViewLink.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<string> itemParameter in formatItem.Values)
				    {
				        listStringParameters.Add(new {CLLocalizeThis = string.Empty, Value = itemParameter.HasValue ? itemParameter.Value : string.Empty});
				    }
				    _lnkAppViewLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listStringParameters);
				}
				// The URL carries a single argument named id, taken from the plan's Id. The Id is
				// read once here, so Href is fixed at construction and does not follow later model
				// changes.
				MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() { Name = "id", Value = Model.AnnualPurchasingPlan.Value.Id}});
				// The URL targets the View action of AnnualPurchasingPlanEditSupplier in App,
				// built with the id argument above.
				_lnkAppViewLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "App", "AnnualPurchasingPlanEditSupplier", "View", args));
					// Called after Href is set, with the link and the
					// "AnnualPurchasingPlanEditSupplier.View" name in a one-element array.
					GetServiceActionConfiguration(new [] { "AnnualPurchasingPlanEditSupplier.View" }, _lnkAppViewLink);
			
			}
        }

        /// <summary>
        /// The validation cell gets no child collection; only its CSS class and parent are set.
        /// </summary>
        public virtual void InitializeRowApp_1Cell3Element()
        {
            if (_trRowApp_1TdCell3 == null)
                     _trRowApp_1TdCell3   = new MVCViewTableCell(null) { Controller = this, Id = "trRowApp_1_tdCell3", CssClass = "Validation", ParentElement = _trRowApp_1};
        }

	
	
		
        /// <summary>
        /// Builds the mission-and-vision row with the same visibility condition as trRowApp_1, so
        /// the two rows show or hide together. Its three cells are added in label, field,
        /// validation order.
        /// </summary>
        public virtual void InitializeRowMissionVisionElement()
        {
            if (_trRowMissionVision == null)
            {
			
                // The row field is assigned before the cell initializers so that each cell picks
                // up this row as its parent.
                _trRowMissionVision = new MVCViewTableRow(null) { Controller = this, Id = "trRowMissionVision", IsVisible = new DelegateValueWrapper<bool?>(() => (Model.AnnualPurchasingPlan.HasValue&&Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue&&Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value)), ParentElement = _fdsPAAInfoTblAnnualPurchasingPlanDetails };
				_trRowMissionVision.Cells =new MVCViewTableCellCollection();
                InitializeRowMissionVisionCell1Element();
				_trRowMissionVision.Cells.Add(_trRowMissionVisionTdCell1);
                InitializeRowMissionVisionCell2Element();
				_trRowMissionVision.Cells.Add(_trRowMissionVisionTdCell2);
                InitializeRowMissionVisionCell3Element();
				_trRowMissionVision.Cells.Add(_trRowMissionVisionTdCell3);
            }
        }

        public virtual void InitializeRowMissionVisionCell1Element()
        {
            // The guard makes repeat calls return without re-adding the label.
            if (_trRowMissionVisionTdCell1 == null)
            {
                     _trRowMissionVisionTdCell1   = new MVCViewTableCell(null) { Controller = this, Id = "trRowMissionVision_tdCell1", CssClass = "Label", ParentElement = _trRowMissionVision};
            _trRowMissionVisionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeMissionVisionLabelElement();
            _trRowMissionVisionTdCell1.ChildElements.Add( _lblMissionVisionLabel);
            }
        }

        public virtual void InitializeMissionVisionLabelElement()
        {
            if (_lblMissionVisionLabel == null)
            {
                // The same string serves as help text, title and visible text of the label.
                IValueWrapper<string> myLabelMissionVisionString = new StringValueWrapper("Mission And Vision:");
                _lblMissionVisionLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblMissionVisionLabel") { Controller = this, Id = "lblMissionVisionLabel", ParentElement = _trRowMissionVisionTdCell1, HelpText = myLabelMissionVisionString, Title = myLabelMissionVisionString, Text = myLabelMissionVisionString};
				
				// The branch runs only for format-wrapped text, turning each parameter into an
				// entry with an empty CLLocalizeThis and its value or an empty string in the
				// data-sentencevalues attribute.
				if(_lblMissionVisionLabel.Text is StringFormatValueWrapper)
				{
				    List<dynamic> listStringParameters = new List<dynamic>();
				    
				    StringFormatValueWrapper formatItem = _lblMissionVisionLabel.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<string> itemParameter in formatItem.Values)
				    {
				        listStringParameters.Add(new {CLLocalizeThis = string.Empty, Value = itemParameter.HasValue ? itemParameter.Value : string.Empty});
				    }
				    _lblMissionVisionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listStringParameters);
				}
            }
        }

        public virtual void InitializeRowMissionVisionCell2Element()
        {
            // Same guard pattern: a second call leaves the existing cell and its single child
            // untouched.
            if (_trRowMissionVisionTdCell2 == null)
            {
                     _trRowMissionVisionTdCell2   = new MVCViewTableCell(null) { Controller = this, Id = "trRowMissionVision_tdCell2", CssClass = "Field", ParentElement = _trRowMissionVision};
            _trRowMissionVisionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The description element is built before it is added, and after the cell exists so it
            // can take this cell as its parent.
            InitializeMissionVisionDescriptionElement();
            _trRowMissionVisionTdCell2.ChildElements.Add( _txaMissionVisionDescription);
            }
        }

	
	}
}
