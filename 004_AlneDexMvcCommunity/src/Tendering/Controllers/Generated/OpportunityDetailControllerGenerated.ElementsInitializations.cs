/*
 * Lazily builds part of the view-element tree for the opportunity detail page: the
 * subtype-of-contract row's label, field and validation cells, and the contract-duration row with
 * its label and field cells. Each Initialize method checks its backing field for null and, only on
 * the first call, creates the element with its Id, CSS class, parent and visibility, then calls
 * its children's initializers and adds each child to its ChildElements or Cells collection. A
 * parent assigns its own field before calling the child initializers, so each child's
 * ParentElement reads an already-set reference. Visibility and values are lambdas over the Model,
 * so they are read when the framework evaluates them rather than while the tree is built.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Common.Enumerations;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.UI;
	using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Enums;
	using Fenlalio.ReferenceData.Mvc.Client;
	using Fenlalio.Translator.Mvc.Client;
	using Fenlalio.Translator.Mvc;
	using System.Web;
	using System.Web.UI;
	using System.Web.Mvc;
	using System.Collections.Generic;
	using System.Collections.Concurrent;
	using StarterSTSLib;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts.DataContracts;
	using Fenlalio.Receiver.Services.Contracts.DataContracts;
	using AlneDex.Services.Community.Contracts.DataContracts;
	using AlneDex.Services.Community.Contracts.Tendering;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Services.Community.Contracts.Common;
	using AlneDex.Archive.Client.Services;
	using AlneDex.Services.Community.Contracts.Catalog;
	using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
	using AlneDex.Services.Community.Contracts.ReferenceData;

    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        #region Elements Initializations

	    /// <summary>
	    /// Initialize code for ViewElement _lblSubtypeOfContractGen defined in AspxHelper Community/Tendering/OpportunityDetail.lblSubtypeOfContractGen and Id: lblSubtypeOfContractGen
	    /// </summary>
	    public virtual void InitializeSubtypeOfContractGenElement()
	    {
	        // The null guard makes the method run once per field. A later call neither rebuilds
	        // the label nor changes its ParentElement, so if this runs before the parent cell's
	        // field is assigned, the label keeps a null parent.
	        if(_lblSubtypeOfContractGen == null)
	        {
	            // One wrapper instance is shared by HelpText, Title and Text, so all three show
	            // the same string.
	            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Subtype of Contract:");
	            _lblSubtypeOfContractGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblSubtypeOfContractGen"){
	                Controller = this, 
	                Id = "lblSubtypeOfContractGen", 
	                ParentElement = _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell1, 
	                HelpText = text0, 
	                Title = text0, 
	                Text = text0
	            };
	            // This branch runs only when Text is a StringFormatValueWrapper. Each of its
	            // Values becomes an entry with an empty Key, and a value whose HasValue is false
	            // is written as an empty string. For example, values "A" and an unset one give the
	            // pairs ("", "A") and ("", "").
	            if(_lblSubtypeOfContractGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
	            {
	                System.Collections.Generic.List<object> values0 = new System.Collections.Generic.List<object>();
	                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper0 = _lblSubtypeOfContractGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

	                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in wrapper0.Values)
	                {
	                    values0.Add(new {Key =string.Empty, Value = item.HasValue ? item.Value : string.Empty});
	                }
	                // JsonHelper serializes the pair list into the data-sentencevalues attribute,
	                // in the same order as the wrapper's Values.
	                _lblSubtypeOfContractGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values0);
	            }
	        }
	    }


	    /// <summary>
	    /// Initialize code for ViewElement _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2 defined in AspxHelper Community/Tendering/OpportunityDetail.fdsObjectOfTheContract_tblDetail_trRowSubTypeOfContract_tdCell2 and Id: fdsObjectOfTheContract_tblDetail_trRowSubTypeOfContract_tdCell2
	    /// </summary>
	    public virtual void InitializeObjectOfTheContractDetailRowSubTypeOfContractCell2Element()
	    {
	        // The subtype field cell holds two spans: the notice's subtype name and an "N/A" span.
	        // Their visibility delegates are opposite tests of the same flag.
	        if(_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2 == null)
	        {
	            _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){
	                Controller = this, 
	                Id = "fdsObjectOfTheContract_tblDetail_trRowSubTypeOfContract_tdCell2", 
	                CssClass = "Field", 
	                ParentElement = _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContract
	            };
	            // The collection must exist before the Add calls below. The child initializers
	            // read this cell's field, which was assigned just above, for their ParentElement.
	            _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
	            // The data span is added before the N/A span, and that is the order they hold in
	            // the collection. Only one of them passes its IsVisible test for a given value of
	            // HasAccessToContractNotice.
	            InitializeObjectOfTheContractDetailRowSubTypeOfContractCell2SubTypeOfContractElement();
	            _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2SpnSubTypeOfContract);
	            InitializeNA3GenElement();
	            _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2.ChildElements.Add(_spnNA3Gen);
	        }
	    }
	    
	    /// <summary>
	    /// Initialize code for ViewElement _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2SpnSubTypeOfContract defined in AspxHelper Community/Tendering/OpportunityDetail.fdsObjectOfTheContract_tblDetail_trRowSubTypeOfContract_tdCell2_spnSubTypeOfContract and Id: fdsObjectOfTheContract_tblDetail_trRowSubTypeOfContract_tdCell2_spnSubTypeOfContract
	    /// </summary>
	    public virtual void InitializeObjectOfTheContractDetailRowSubTypeOfContractCell2SubTypeOfContractElement()
	    {
	        if(_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2SpnSubTypeOfContract == null)
	        {
	            // ValueNode and IsVisible are delegates, so CurrentNotice and
	            // HasAccessToContractNotice are read each time the framework evaluates them, not
	            // here. The span is visible only when the access flag's inner value is true.
	            _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2SpnSubTypeOfContract = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null){
	                Controller = this, 
	                Id = "fdsObjectOfTheContract_tblDetail_trRowSubTypeOfContract_tdCell2_spnSubTypeOfContract", 
	                ValueNode = () => Model.CurrentNotice.Value.SubTypeOfContractName, 
	                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.HasAccessToContractNotice.Value.Value), 
	                ParentElement = _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2
	            };
	            // Text gets the name wrapper only when CurrentNotice has a value and the name
	            // wrapper reports HasValue. Otherwise Text is null. For example, a notice whose
	            // subtype name is unset leaves Text null, and the serialization block below is
	            // skipped.
	            _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2SpnSubTypeOfContract.Text = (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.SubTypeOfContractName.HasValue) ? Model.CurrentNotice.Value.SubTypeOfContractName : null;
	            // This block does the same pair serialization as for the labels. It applies only
	            // when the name wrapper happens to be a StringFormatValueWrapper.
	            if(_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2SpnSubTypeOfContract.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
	            {
	                System.Collections.Generic.List<object> values0 = new System.Collections.Generic.List<object>();
	                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper0 = _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2SpnSubTypeOfContract.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

	                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in wrapper0.Values)
	                {
	                    values0.Add(new {Key =string.Empty, Value = item.HasValue ? item.Value : string.Empty});
	                }
	                _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2SpnSubTypeOfContract.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values0);
	            }
	            // This test checks the name wrapper against null rather than HasValue. An enabled
	            // wrapper with no value therefore still gets a node identifier, even though Text
	            // was set to null above.
	            if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.SubTypeOfContractName != null && Model.CurrentNotice.Value.SubTypeOfContractName.IsEnabled)
	            {
	                // The identifier is built from the model's wrapper and named with this span's
	                // Id. Assigning it to the wrapper's NodeId links that model value to this view
	                // element.
	                var dynamicNodeId0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.SubTypeOfContractName);
	                dynamicNodeId0.Name = "fdsObjectOfTheContract_tblDetail_trRowSubTypeOfContract_tdCell2_spnSubTypeOfContract";
	                Model.CurrentNotice.Value.SubTypeOfContractName.NodeId = dynamicNodeId0;
	            }
	        }
	    }

	    /// <summary>
	    /// Initialize code for ViewElement _spnNA3Gen defined in AspxHelper Community/Tendering/OpportunityDetail.spnNA3Gen and Id: spnNA3Gen
	    /// </summary>
	    public virtual void InitializeNA3GenElement()
	    {
	        // This initializer runs once per field, like the others. The span's ParentElement
	        // comes from the field cell, so it expects to be called from that cell's initializer.
	        if(_spnNA3Gen == null)
	        {
	            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("N/A");
	            // The IsVisible delegate negates the data span's condition. When the access flag
	            // is true only the subtype name shows, and when it is false only this text shows.
	            _spnNA3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunityDetail.spnNA3Gen"){
	                Controller = this, 
	                Id = "spnNA3Gen", 
	                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.HasAccessToContractNotice.Value.Value), 
	                ParentElement = _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell2, 
	                HelpText = text0, 
	                Title = text0, 
	                Text = text0
	            };
	            // This is the same pattern as for the labels. Pairs are written to
	            // data-sentencevalues only when Text is a StringFormatValueWrapper.
	            if(_spnNA3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
	            {
	                System.Collections.Generic.List<object> values0 = new System.Collections.Generic.List<object>();
	                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper0 = _spnNA3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

	                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in wrapper0.Values)
	                {
	                    values0.Add(new {Key =string.Empty, Value = item.HasValue ? item.Value : string.Empty});
	                }
	                _spnNA3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values0);
	            }
	        }
	    }
	    
	    /// <summary>
	    /// Initialize code for ViewElement _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell3 defined in AspxHelper Community/Tendering/OpportunityDetail.fdsObjectOfTheContract_tblDetail_trRowSubTypeOfContract_tdCell3 and Id: fdsObjectOfTheContract_tblDetail_trRowSubTypeOfContract_tdCell3
	    /// </summary>
	    public virtual void InitializeObjectOfTheContractDetailRowSubTypeOfContractCell3Element()
	    {
	        // The third cell of the subtype row uses the "Validation" class and gets no child
	        // collection or children here.
	        if(_fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell3 == null)
	        {
	            _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContractTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){
	                Controller = this, 
	                Id = "fdsObjectOfTheContract_tblDetail_trRowSubTypeOfContract_tdCell3", 
	                CssClass = "Validation", 
	                ParentElement = _fdsObjectOfTheContractTblDetailTrRowSubTypeOfContract
	            };
	        }
	    }

	    /// <summary>
	    /// Initialize code for ViewElement _fdsObjectOfTheContractTblDetailTrRowContractDuration defined in AspxHelper Community/Tendering/OpportunityDetail.fdsObjectOfTheContract_tblDetail_trRowContractDuration and Id: fdsObjectOfTheContract_tblDetail_trRowContractDuration
	    /// </summary>
	    public virtual void InitializeObjectOfTheContractDetailRowContractDurationElement()
	    {
	        // The contract-duration row is assigned to its field before its cells are built. Each
	        // cell initializer reads this field for its ParentElement.
	        if(_fdsObjectOfTheContractTblDetailTrRowContractDuration == null)
	        {
	            // The row is shown only when both ContractDuration and ContractDurationType have
	            // values. For example, a duration of 12 with no type hides the whole row,
	            // including its label.
	            _fdsObjectOfTheContractTblDetailTrRowContractDuration = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){
	                Controller = this, 
	                Id = "fdsObjectOfTheContract_tblDetail_trRowContractDuration", 
	                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ContractDuration.HasValue && Model.ContractDurationType.HasValue), 
	                ParentElement = _fdsObjectOfTheContractTblDetail
	            };
	            // A row collects its children in Cells rather than ChildElements. The three cells
	            // are added in order, so label, field and validation keep positions 1, 2 and 3.
	            _fdsObjectOfTheContractTblDetailTrRowContractDuration.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
	            InitializeObjectOfTheContractDetailRowContractDurationCell1Element();
	            _fdsObjectOfTheContractTblDetailTrRowContractDuration.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell1);
	            InitializeObjectOfTheContractDetailRowContractDurationCell2Element();
	            _fdsObjectOfTheContractTblDetailTrRowContractDuration.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2);
	            InitializeObjectOfTheContractDetailRowContractDurationCell3Element();
	            _fdsObjectOfTheContractTblDetailTrRowContractDuration.Cells.Add(_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell3);
	        }
	    }
	    
	    /// <summary>
	    /// Initialize code for ViewElement _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell1 defined in AspxHelper Community/Tendering/OpportunityDetail.fdsObjectOfTheContract_tblDetail_trRowContractDuration_tdCell1 and Id: fdsObjectOfTheContract_tblDetail_trRowContractDuration_tdCell1
	    /// </summary>
	    public virtual void InitializeObjectOfTheContractDetailRowContractDurationCell1Element()
	    {
	        // The label cell has one child, the expected-duration label. The label is created by
	        // its own initializer and then added to this cell's collection.
	        if(_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell1 == null)
	        {
	            _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){
	                Controller = this, 
	                Id = "fdsObjectOfTheContract_tblDetail_trRowContractDuration_tdCell1", 
	                CssClass = "Label", 
	                ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractDuration
	            };
	            // The collection is created before the label initializer runs. The label's
	            // ParentElement comes from this cell's field, which is already assigned at that
	            // point.
	            _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
	            InitializeExpectedDurationOfContractGenElement();
	            _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell1.ChildElements.Add(_lblExpectedDurationOfContractGen);
	        }
	    }

	    /// <summary>
	    /// Initialize code for ViewElement _lblExpectedDurationOfContractGen defined in AspxHelper Community/Tendering/OpportunityDetail.lblExpectedDurationOfContractGen and Id: lblExpectedDurationOfContractGen
	    /// </summary>
	    public virtual void InitializeExpectedDurationOfContractGenElement()
	    {
	        // The guard keeps this label to a single instance, so calling the cell initializer
	        // again does not add a second label.
	        if(_lblExpectedDurationOfContractGen == null)
	        {
	            // One wrapper instance again serves HelpText, Title and Text, so changing the text
	            // here changes all three.
	            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected Duration of Contract:");
	            _lblExpectedDurationOfContractGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblExpectedDurationOfContractGen"){
	                Controller = this, 
	                Id = "lblExpectedDurationOfContractGen", 
	                ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell1, 
	                HelpText = text0, 
	                Title = text0, 
	                Text = text0
	            };
	            // This branch is taken only if Text is a StringFormatValueWrapper. Unset values
	            // become empty strings in the serialized pairs.
	            if(_lblExpectedDurationOfContractGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
	            {
	                System.Collections.Generic.List<object> values0 = new System.Collections.Generic.List<object>();
	                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper0 = _lblExpectedDurationOfContractGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

	                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in wrapper0.Values)
	                {
	                    values0.Add(new {Key =string.Empty, Value = item.HasValue ? item.Value : string.Empty});
	                }
	                _lblExpectedDurationOfContractGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values0);
	            }
	        }
	    }

	    /// <summary>
	    /// Initialize code for ViewElement _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2 defined in AspxHelper Community/Tendering/OpportunityDetail.fdsObjectOfTheContract_tblDetail_trRowContractDuration_tdCell2 and Id: fdsObjectOfTheContract_tblDetail_trRowContractDuration_tdCell2
	    /// </summary>
	    public virtual void InitializeObjectOfTheContractDetailRowContractDurationCell2Element()
	    {
	        // The duration field cell holds four spans. The row's IsVisible test already requires
	        // both the duration and the type to have values.
	        if(_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2 == null)
	        {
	            _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){
	                Controller = this, 
	                Id = "fdsObjectOfTheContract_tblDetail_trRowContractDuration_tdCell2", 
	                CssClass = "Field", 
	                ParentElement = _fdsObjectOfTheContractTblDetailTrRowContractDuration
	            };
	            // The collection is created before any of the four child initializers run. Each
	            // child reads this cell's field, already assigned above, as its ParentElement.
	            _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
	            // The children are added in this order: the duration span, the parenthesis1 span,
	            // the duration-type span and the parenthesis2 span. That is the order they hold in
	            // ChildElements.
	            InitializeObjectOfTheContractDetailRowContractDurationCell2ContractDurationElement();
	            _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDuration);
	            Initializeparenthesis1GenElement();
	            _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2.ChildElements.Add(_spnparenthesis1Gen);
	            // The duration-type span sits between the two parenthesis spans in the collection.
	            // Moving one of these Add calls changes the order of the pieces in the cell.
	            InitializeObjectOfTheContractDetailRowContractDurationCell2ContractDurationTypeElement();
	            _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2SpnContractDurationType);
	            InitializeObjectOfTheContractDetailRowContractDurationCell2parenthesis2Element();
	            _fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2.ChildElements.Add(_fdsObjectOfTheContractTblDetailTrRowContractDurationTdCell2Spnparenthesis2);
	        }
	    }
	    
        #endregion
    }
}
