/*
 * Builds, on demand, the view elements for the extra-time part of an auction request edit form: a
 * numeric box for the start-period minutes, a "Minutes of the Auction" label, and a table row for
 * the extra-time interval whose first cell holds a label. Each Initialize method creates its
 * element only while its backing field is still null, links it to the controller and a parent
 * element, and registers it with AddViewElementInstance under a string key. The row initializer
 * sets its field before calling its cell initializers, and the cell initializer calls the label
 * initializer, so construction runs from parent down to child.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    using System;
	using System.Dynamic;
	using System.Web;
	using System.Web.Mvc;
	using System.Collections.Generic;
	
	using StringWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper;
	using StringFormatWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
	
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Exceptions;
	    
    using Fenlalio.CommonLibrary.MetaModels.MetaModel;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels.View;
	using Fenlalio.CommonLibrary.DocumentsManager;
    
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
		using AlneDex.Mvc.Marketplace.Eauctions.Models;

    using Fenlalio.CommonLibrary.ReferenceData;
	using  Fenlalio.CommonLibrary.Services.Contracts;
    using  AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Services.OData.Contracts;
	using AlneDex.Services.Community.Contracts;
	using Fenlalio.CommonLibrary.Services.Base;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;

	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.ViewElements;

	    using AlneDex.BLTemplate.Services.Contracts;

    using AlneDex.Services.Community.Contracts;
    
/// <summary>
///	Document EAuctionRequestEdit class for MVC
/// </summary>
public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
{
                   
    #region Controller Elements of type ViewElement
    #region Elements of type ViewElement

    #endregion

    #region CompositeElements of type ViewElement

    #endregion
    
	#region Sections of type ViewElement

    #endregion
	#region Elements of type ViewElement

    #endregion
    #endregion

    #region Controller Elements of type Object
    #endregion

    #region Controller Collections Elements

    #endregion

    #region Controller methods
public virtual void InitializeExtraTimeLastMinutesStartPeriod_FieldElement()
{
    // The null check makes repeated calls harmless: the box is built and registered once, and
    // later calls return without changes.
    if (_nbxExtraTimeLastMinutesStartPeriod_Field == null)
    {
        var title = new StringWrapper( @"" );		
		EAuctionRequestEditControllerGenerated thisController = this;
        _nbxExtraTimeLastMinutesStartPeriod_Field = new MvcViewNumericBox("BusinessLine.Eauctions.EAuctionRequestEdit.nbxExtraTimeLastMinutesStartPeriod_Field")
        {
            Controller = this,
			Id = @"nbxExtraTimeLastMinutesStartPeriod_Field",
			Name = @"nbxExtraTimeLastMinutesStartPeriod_Field",
			ValueNode = () => (Model.CurrentEAuctionRequest.Value).ExtraTimeLastMinutesStartPeriod,
			CssClass = @"Width15 AlignRight",
			ParentElement = this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell2,
			HelpText = title,
			Title = title    
        };
        // The label field is read at this moment, so if the label has not been initialized yet,
        // the link stays null.
        _nbxExtraTimeLastMinutesStartPeriod_Field.AssociatedLabel = _lblExtraTimeLastMinutesStartPeriod_Label;
		
_nbxExtraTimeLastMinutesStartPeriod_Field.MaskType = NumberDataMask .None; 
 
    		// Value is copied once from the model here, while ValueNode is a lambda that reads the
    		// model again each time it is invoked.
    		_nbxExtraTimeLastMinutesStartPeriod_Field.Value = (Model.CurrentEAuctionRequest.Value).ExtraTimeLastMinutesStartPeriod;


// A model bound is used only when the node exists and its MinValue wrapper both exists and holds a
// value. Otherwise the lower bound falls back to 0, so a node without a minimum accepts 0 and up.
if(Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod != null && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.MinValue != null && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.MinValue.HasValue)
    _nbxExtraTimeLastMinutesStartPeriod_Field.MinValue = (Model.CurrentEAuctionRequest.Value).ExtraTimeLastMinutesStartPeriod.MinValue;
else
    _nbxExtraTimeLastMinutesStartPeriod_Field.MinValue = new IntValueWrapper(0);




// The same rule applies to the upper bound, with 999 as the fallback. A node with neither bound
// therefore gets the range 0 to 999.
if(Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod != null && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.MaxValue != null && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.MaxValue.HasValue)
    _nbxExtraTimeLastMinutesStartPeriod_Field.MaxValue = (Model.CurrentEAuctionRequest.Value).ExtraTimeLastMinutesStartPeriod.MaxValue;
else
    _nbxExtraTimeLastMinutesStartPeriod_Field.MaxValue = new IntValueWrapper(999);


// An identifier is attached to the model node only when the node is enabled. The label is built as
// a format string plus values: "Start Extra time in the Last{0}" with ":" reads "Start Extra time
// in the Last:". The sentence code is the key of the matching label element.
if(Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod != null && (Model.CurrentEAuctionRequest.Value).ExtraTimeLastMinutesStartPeriod.IsEnabled)
{
	var nodeId = new MVCViewElementNodeIdentifier((Model.CurrentEAuctionRequest.Value).ExtraTimeLastMinutesStartPeriod);
	nodeId.Name = @"nbxExtraTimeLastMinutesStartPeriod_Field";			
	nodeId.Label = new StringFormatValueWrapper()
	{
		FormatString = new StringValueWrapper(@"Start Extra time in the Last{0}"),
		Values = new CustomList<IValueWrapper<string>> 
    	{ 
			new StringWrapper(@":")
		}
	};
	nodeId.SentenceCode = new StringWrapper( @"BusinessLine.Eauctions.EAuctionRequestEdit.lblExtraTimeLastMinutesStartPeriod_Label" );
	Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod.NodeId = nodeId;
}
        AddViewElementInstance("ExtraTimeLastMinutesStartPeriod_Field", _nbxExtraTimeLastMinutesStartPeriod_Field);
    }
}


public virtual void InitializeExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_LabelElement()
{
    // The label's text, title and help text all share one wrapper instance holding "Minutes of the
    // Auction".
    if (_lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label == null)
    {
        var title = new StringWrapper( @"Minutes of the Auction" );		
		EAuctionRequestEditControllerGenerated thisController = this;
        _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label")
        {
            Controller = this,
			Id = @"lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label",
			CssClass = @"Bold PaddingLeft10px",
			ParentElement = this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell2,
			HelpText = title,
			Title = title,
			Text = title    
        };
// Sentence values are written only when the label text is a format wrapper. Each format value
// becomes an entry with an empty translator code, and a value that holds nothing is written as an
// empty string. The list is serialized into the data-sentencevalues HTML attribute.
if (_lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label.Text is StringFormatValueWrapper)
{
    List<object> sentenceValues = new List<object>();
    StringFormatValueWrapper textValue = _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label.Text as StringFormatValueWrapper;
    foreach (IValueWrapper<string> item in textValue.Values)
 {
        sentenceValues.Add(new { translatorCode = String.Empty, value = item.HasValue ? item.Value : string.Empty });
    }
    _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
        AddViewElementInstance("ExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label", _lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label);
    }
}


public virtual void InitializeExtraTimeInterval_ContainerElement()
{
    if (_trExtraTimeInterval_Container == null)
    {
		EAuctionRequestEditControllerGenerated thisController = this;
        // The row is assigned to its field before its cells are built, because each cell reads
        // this field as its ParentElement.
        _trExtraTimeInterval_Container = new MVCViewTableRow()
        {
            Controller = this,
			Id = @"trExtraTimeInterval_Container",
			IsVisible = new DelegateValueWrapper<bool?>(
				delegate () 
				{
					// The delegate runs each time visibility is asked for, not once at
					// construction. The row shows only when the interval node is visible and
					// AllowAutomaticAuctionExtraTime is exactly true. A null or false setting
					// hides it.
					return ((Model.CurrentEAuctionRequest.Value).ExtraTimeInterval.IsVisible &&  (Model.CurrentEAuctionRequest.Value).AllowAutomaticAuctionExtraTime.HasValue && (Model.CurrentEAuctionRequest.Value).AllowAutomaticAuctionExtraTime.Value == true);
				}
			),
			ParentElement = this._tblAuctionSettingsTable    
        };
	
        // The collection must exist before the cells are added. Cells are added in call order, so
        // cell 1 comes before cell 2 in the row.
        _trExtraTimeInterval_Container.Cells = new MVCViewTableCellCollection();
        InitializeExtraTimeInterval_ContainerCell1Element();
        _trExtraTimeInterval_Container.Cells.Add(_trExtraTimeInterval_ContainerTdCell1);
        InitializeExtraTimeInterval_ContainerCell2Element();
        _trExtraTimeInterval_Container.Cells.Add(_trExtraTimeInterval_ContainerTdCell2);
        
        AddViewElementInstance("ExtraTimeInterval_Container", _trExtraTimeInterval_Container);
    }
}


public virtual void InitializeExtraTimeInterval_ContainerCell1Element()
{
   
    // The parent row field must already be set when this runs, since the cell copies it into
    // ParentElement.
    if (_trExtraTimeInterval_ContainerTdCell1 == null)
    {
        var thisController = this;
        _trExtraTimeInterval_ContainerTdCell1 = new MVCViewTableCell()
        {
            Controller = this,
			Id = @"trExtraTimeInterval_Container_tdCell1",
			CssClass = @"Label NoWrapText",
			ParentElement = this._trExtraTimeInterval_Container    
        };
        // The child collection is created before the label initializer runs, so the label can be
        // added right after it is built.
        _trExtraTimeInterval_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        InitializeExtraTimeInterval_LabelElement();
        _trExtraTimeInterval_ContainerTdCell1.ChildElements.Add(_lblExtraTimeInterval_Label);
	
        AddViewElementInstance("ExtraTimeInterval_ContainerCell1", _trExtraTimeInterval_ContainerTdCell1);
    }
}
public virtual void InitializeExtraTimeInterval_LabelElement()
{
    if (_lblExtraTimeInterval_Label == null)
    {
        // The title and the Text property hold separate wrapper instances with the same content.
        // Both render as "Extra time interval:".
        var title = new StringFormatValueWrapper()
	{
		FormatString = new StringValueWrapper(@"Extra time interval{0}"),
		Values = new CustomList<IValueWrapper<string>> 
    	{ 
			new StringWrapper(@":")
		}
	};		
		EAuctionRequestEditControllerGenerated thisController = this;
        _lblExtraTimeInterval_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblExtraTimeInterval_Label")
        {
            Controller = this,
			Id = @"lblExtraTimeInterval_Label",
			ParentElement = this._trExtraTimeInterval_ContainerTdCell1,
			HelpText = title,
			Title = title,
			Text = new StringFormatValueWrapper()
    		{
				FormatString = new StringValueWrapper(@"Extra time interval{0}"),
				Values = new CustomList<IValueWrapper<string>> 
		    	{ 
					new StringWrapper(@":")
				}
			},    	
			AssociatedElementId = @"nbxExtraTimeInterval_Field"
			        };
if (_lblExtraTimeInterval_Label.Text is StringFormatValueWrapper)
{
    // The sentence values are built from a new ":" wrapper rather than read from Text.Values. If
    // the label's format values change, this list must be changed to match.
    List<object> sentenceValues = new List<object>(){
new { translatorCode = String.Empty, value = new StringWrapper(@":").HasValue ? new StringWrapper(@":").Value.ToString() : string.Empty }};
    _lblExtraTimeInterval_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}
        // Registering under "ExtraTimeInterval_Label" happens only on the first call, inside the
        // null check, so the key is added once per controller.
        AddViewElementInstance("ExtraTimeInterval_Label", _lblExtraTimeInterval_Label);
    }
}
    #endregion
}
}
