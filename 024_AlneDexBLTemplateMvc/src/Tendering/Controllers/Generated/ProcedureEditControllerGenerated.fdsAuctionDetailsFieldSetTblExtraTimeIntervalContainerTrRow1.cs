/*
 * Builds part of the view tree for the auction details field set: the extra-time-interval row with
 * its label, numeric box and validation cell, and the table and row for maximum bids in extra
 * time. Each Initialize method creates its element only while its field is still null, sets
 * Controller, Id and ParentElement, builds any children through their own Initialize methods and
 * adds them, then registers the element with AddViewElementInstance under a key. ParentElement is
 * read from the parent's field when the child is created, so a child built before its parent field
 * is assigned keeps a null parent. The numeric box and the maximum-bids row read
 * Model.CurrentEAuctionRequest, so the model must be loaded before these methods run.
 */
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.CommonBase;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Variables
		  /// <summary>
		  /// Each field caches one built element, and null means not built yet, which is what every
		  /// Initialize guard checks so that repeated calls reuse the same instance.
		  /// </summary>
		  protected	MVCViewTableRow _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1;
		  protected	MVCViewTableCell _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1;
		  protected	MVCViewLabel _lblExtraTimeInterval_Label;
		  protected	MVCViewTableCell _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2;
		  protected	MvcViewNumericBox _nbxExtraTimeInterval_Field;
		  protected	MVCViewTableCell _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3;
		  protected	MVCViewTable _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_Container;
		  protected	MVCViewTableRow _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1;
		  protected	MVCViewTableCell _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell1;
		  protected	MVCViewTableCell _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell2;
		  protected	MVCViewTableCell _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell3;
    
		#endregion		

		#region Methods
				  	  
		/// <summary>
		/// Builds the caption for the extra time interval and attaches it to the first cell of the
		/// row.
		/// </summary>
		public virtual void InitializeExtraTimeInterval_LabelElement()
		{
			if(_lblExtraTimeInterval_Label == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// string.
				StringValueWrapper _pr_strHelpText = new StringValueWrapper("Extra time interval");

				_lblExtraTimeInterval_Label = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblExtraTimeInterval_Label") { Controller = this,  			Id = "lblExtraTimeInterval_Label",
			ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell1,
			HelpText = _pr_strHelpText,
			Title = _pr_strHelpText,
			Text = _pr_strHelpText

 };
				// Only a format wrapper carries sentence values. Each value becomes an object with
				// an empty Key and the value, or an empty string where none is set, so values "5"
				// and unset serialize as [{Key:"",Value:"5"},{Key:"",Value:""}].
				if(_lblExtraTimeInterval_Label.Text is StringFormatValueWrapper)
                {
                    List<object> obj_fmnpElementAttSValCol = new List<object>();
                    StringFormatValueWrapper str_fmnpElementAttSValCol = _lblExtraTimeInterval_Label.Text as StringFormatValueWrapper;

                    foreach(IValueWrapper<string> strValue_fmnpElementAttSValCol in str_fmnpElementAttSValCol.Values)
                    {
                        obj_fmnpElementAttSValCol.Add(new                         {
                            Key = string.Empty, 
                            Value = strValue_fmnpElementAttSValCol.HasValue ? strValue_fmnpElementAttSValCol.Value : string.Empty
                        });
                    }

                    _lblExtraTimeInterval_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(obj_fmnpElementAttSValCol);
                }


				// The registration key is not the same as the element Id, so a lookup must use
				// this key.
				AddViewElementInstance("ExtraTimeInterval_Label", _lblExtraTimeInterval_Label);
			}
		}
	  	  
		public virtual void InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell2Element()
		{
			if(_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2 == null)
			{
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2 = new MVCViewTableCell(null) { Controller = this,  			Id = "fdsAuctionDetailsFieldSet_tblExtraTimeInterval_Container_trRow1_tdCell2",
			CssClass = "Field",
			ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1

 };
				// The child collection must exist before the field is built and added below, or
				// the Add call would have no collection to add to.
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already assigned at this point, so the numeric box picks it up
				// as its ParentElement. If the box was built earlier, its guard skips creation and
				// its parent stays whatever it was then.
				InitializeExtraTimeInterval_FieldElement();
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2.ChildElements.Add(_nbxExtraTimeInterval_Field);


				AddViewElementInstance("AuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell2", _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2);
			}
		}
	  	  
		public virtual void InitializeExtraTimeInterval_FieldElement()
		{
			if(_nbxExtraTimeInterval_Field == null)
			{
				StringValueWrapper _pr_strHelpText = new StringValueWrapper("");
				
				// ValueNode is a delegate that re-reads the model node each time it is invoked,
				// while Value below is assigned once during construction.
				_nbxExtraTimeInterval_Field = new MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxExtraTimeInterval_Field") { Controller = this,  			Id = "nbxExtraTimeInterval_Field",
			Name = "nbxExtraTimeInterval_Field",
			ValueNode = ()=>{return Model.CurrentEAuctionRequest.Value.ExtraTimeInterval;},			CssClass = "Width15 AlignRight",
			ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell2,
			HelpText = _pr_strHelpText,
			Title = _pr_strHelpText

 };
				// The integer mask and the zero DecimalDigits set below together limit input to
				// whole numbers.
				_nbxExtraTimeInterval_Field.MaskType = NumberDataMask.Int;
				_nbxExtraTimeInterval_Field.Value = Model.CurrentEAuctionRequest.Value.ExtraTimeInterval;
				// The bounds come from the model node when it sets them and otherwise default to 0
				// and 99 separately, so a node with no minimum and a maximum of 30 gives the range
				// 0 to 30.
				if(Model.CurrentEAuctionRequest.Value.ExtraTimeInterval != null && Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.MinValue != null && Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.MinValue.HasValue) {
					_nbxExtraTimeInterval_Field.MinValue = Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.MinValue;
				}
				else {
					_nbxExtraTimeInterval_Field.MinValue = new IntValueWrapper(0);
				}
				if(Model.CurrentEAuctionRequest.Value.ExtraTimeInterval != null && Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.MaxValue != null && Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.MaxValue.HasValue) {
					_nbxExtraTimeInterval_Field.MaxValue = Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.MaxValue;
				}
				else {
					_nbxExtraTimeInterval_Field.MaxValue = new IntValueWrapper(99);
				}
				_nbxExtraTimeInterval_Field.DecimalDigits = new ShortValueWrapper(0);
				// Only an existing, enabled node on a loaded request gets a NodeId. The identifier
				// carries the box's Name, linking the model node to this input. For a disabled
				// node, NodeId is left unchanged.
				if(Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.ExtraTimeInterval != null && Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.IsEnabled) {
					var _general_of_MVC_Element = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.ExtraTimeInterval);
					_general_of_MVC_Element.Name = "nbxExtraTimeInterval_Field";
					Model.CurrentEAuctionRequest.Value.ExtraTimeInterval.NodeId = _general_of_MVC_Element;
				}


				AddViewElementInstance("ExtraTimeInterval_Field", _nbxExtraTimeInterval_Field);
			}
		}
	  	  
		/// <summary>
		/// The third cell has the Validation class and no children at build time.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell3Element()
		{
			if(_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3 == null)
			{
				_fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3 = new MVCViewTableCell(null) { Controller = this,  			Id = "fdsAuctionDetailsFieldSet_tblExtraTimeInterval_Container_trRow1_tdCell3",
			CssClass = "Validation",
			ParentElement = _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1

 };


				AddViewElementInstance("AuctionDetailsFieldSetExtraTimeInterval_ContainerRow1Cell3", _fdsAuctionDetailsFieldSetTblExtraTimeInterval_ContainerTrRow1TdCell3);
			}
		}
	  	  
		/// <summary>
		/// Creates the table for the maximum-bids setting and hangs it under the auction details
		/// field set element, as held in its field when this runs.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerElement()
		{
			if(_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_Container == null)
			{
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_Container = new MVCViewTable(null) { Controller = this,  			Id = "fdsAuctionDetailsFieldSet_tblMaximumBidsInExtraTime_Container",
			CssClass = "Form",
			ParentElement = _fdsAuctionDetailsFieldSet

 };
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The row is built after the table field is assigned, so the row's ParentElement
				// is this table.
				InitializeAuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerRow1Element();
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_Container.ChildElements.Add(_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1);


				AddViewElementInstance("AuctionDetailsFieldSetMaximumBidsInExtraTime_Container", _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_Container);
			}
		}
	  	  
		/// <summary>
		/// Builds the single row of the maximum-bids table with three cells.
		/// </summary>
		public virtual void InitializeAuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerRow1Element()
		{
			if(_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1 == null)
			{
				// Visibility is a delegate evaluated on each read: the row shows only when the
				// MaximumBidsExtraTime node is visible and AllowAutomaticAuctionExtraTime is set
				// to true. A null or false flag hides the row even if the node itself is visible.
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1 = new MVCViewTableRow(null) { Controller = this,  			Id = "fdsAuctionDetailsFieldSet_tblMaximumBidsInExtraTime_Container_trRow1",
			IsVisible = new DelegateValueWrapper<bool?>(()=>{return Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime.IsVisible && 
			Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.HasValue && Model.CurrentEAuctionRequest.Value.AllowAutomaticAuctionExtraTime.Value == true;}),			ParentElement = _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_Container

 };
				// The cells are added in the order 1, 2, 3, each right after its own Initialize
				// call has set its field.
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeAuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerRow1Cell1Element();
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell1);
				InitializeAuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerRow1Cell2Element();
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell2);
				InitializeAuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerRow1Cell3Element();
				_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1.Cells.Add(_fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1TdCell3);


				// The row is registered only after all three cells are attached to it.
				AddViewElementInstance("AuctionDetailsFieldSetMaximumBidsInExtraTime_ContainerRow1", _fdsAuctionDetailsFieldSetTblMaximumBidsInExtraTime_ContainerTrRow1);
			}
		}
		#endregion
	}
}
