namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    using Marketplace = global::AlneDex.Mvc.Marketplace;
    using MarketplaceEauctions = global::AlneDex.Mvc.Marketplace.Eauctions;
    
    using ViewModels = global::AlneDex.Mvc.Marketplace.Eauctions.Models;
    
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Base class for controller ProcedureEditController
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region FieldSet Declarations
        protected MVCViewTableCell _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell1;
        protected MVCViewLabel _lblBestBid_Label;
        #endregion

        #region ViewElement Initializers
        
        /// <summary>
        /// Initialize <see cref="_rdbgOnlyAllowBidsBellowBest_Field"/> instance
        /// </summary>
        public virtual void InitializeOnlyAllowBidsBellowBest_FieldElement()
        {
            if (_rdbgOnlyAllowBidsBellowBest_Field == null)
            {
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
                
                _rdbgOnlyAllowBidsBellowBest_Field = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgOnlyAllowBidsBellowBest_FieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgOnlyAllowBidsBellowBest_Field",
                    Name = "rdbgOnlyAllowBidsBellowBest_Field",
                    ValueNode = () => Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest,
                    CssClass = "DisplayInline",
                    ParentElement = _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell2,
                    HelpText = emptyValueWrapper,
                    Title = emptyValueWrapper,
                }
                ;

	  		  _rdbgOnlyAllowBidsBellowBest_Field.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgOnlyAllowBidsBellowBest_Field, Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest, new StringValueWrapper ("Yes"), new StringValueWrapper ("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgOnlyAllowBidsBellowBest_FieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgOnlyAllowBidsBellowBest_FieldFalseText");
				


                if (Model.CurrentEAuctionRequest.HasValue && ! ReferenceEquals (Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest,  null)&& Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest.IsEnabled)
	            {
	                var rdbgOnlyAllowBidsBellowBest_FieldIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest);
	                rdbgOnlyAllowBidsBellowBest_FieldIdentifier.Name = "rdbgOnlyAllowBidsBellowBest_Field";
	            
	                Model.CurrentEAuctionRequest.Value.OnlyAllowBidsBellowBest.NodeId = rdbgOnlyAllowBidsBellowBest_FieldIdentifier;
	            }
                
                // AddViewElementInstance our viewElement to the list of instances and return the instance
                base.AddViewElementInstance("OnlyAllowBidsBellowBest_Field", _rdbgOnlyAllowBidsBellowBest_Field);
            }
        }
        
        /// <summary>
        /// Initialize <see cref="_fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell3"/> instance
        /// </summary>
        public virtual void InitializeBidersGridOptionsOnlyAllowBidsBellowBest_ContainerRow1Cell3Element()
        {
            if (_fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell3 == null)
            {
                _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell3 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBidersGridOptions_tblOnlyAllowBidsBellowBest_Container_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1
                }
                ;
                				   
                
                // AddViewElementInstance our viewElement to the list of instances and return the instance
                base.AddViewElementInstance("BidersGridOptionsOnlyAllowBidsBellowBest_ContainerRow1Cell3", _fdsBidersGridOptionsTblOnlyAllowBidsBellowBest_ContainerTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Initialize <see cref="_fdsBidersGridOptionsTblBestBid_Container"/> instance
        /// </summary>
        public virtual void InitializeBidersGridOptionsBestBid_ContainerElement()
        {
            if (_fdsBidersGridOptionsTblBestBid_Container == null)
            {
                _fdsBidersGridOptionsTblBestBid_Container = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsBidersGridOptions_tblBestBid_Container",
                    CssClass = "Form",
                    ParentElement = _fdsBidersGridOptions
                }
                ;
                _fdsBidersGridOptionsTblBestBid_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBidersGridOptionsBestBid_ContainerRow1Element();
                _fdsBidersGridOptionsTblBestBid_Container.ChildElements.Add(_fdsBidersGridOptionsTblBestBid_ContainerTrRow1);
                
                // AddViewElementInstance our viewElement to the list of instances and return the instance
                base.AddViewElementInstance("BidersGridOptionsBestBid_Container", _fdsBidersGridOptionsTblBestBid_Container);
            }
        }
        
        /// <summary>
        /// Initialize <see cref="_fdsBidersGridOptionsTblBestBid_ContainerTrRow1"/> instance
        /// </summary>
        public virtual void InitializeBidersGridOptionsBestBid_ContainerRow1Element()
        {
            if (_fdsBidersGridOptionsTblBestBid_ContainerTrRow1 == null)
            {
                _fdsBidersGridOptionsTblBestBid_ContainerTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsBidersGridOptions_tblBestBid_Container_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.EAuctionBestBid.IsVisible),

                    ParentElement = _fdsBidersGridOptionsTblBestBid_Container
                }
                ;
                _fdsBidersGridOptionsTblBestBid_ContainerTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeBidersGridOptionsBestBid_ContainerRow1Cell1Element();
                _fdsBidersGridOptionsTblBestBid_ContainerTrRow1.Cells.Add(_fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell1);
                InitializeBidersGridOptionsBestBid_ContainerRow1Cell2Element();
                _fdsBidersGridOptionsTblBestBid_ContainerTrRow1.Cells.Add(_fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell2);
                InitializeBidersGridOptionsBestBid_ContainerRow1Cell3Element();
                _fdsBidersGridOptionsTblBestBid_ContainerTrRow1.Cells.Add(_fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell3);
                
                // AddViewElementInstance our viewElement to the list of instances and return the instance
                base.AddViewElementInstance("BidersGridOptionsBestBid_ContainerRow1", _fdsBidersGridOptionsTblBestBid_ContainerTrRow1);
            }
        }

        /// <summary>
        /// Initialize <see cref="_fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell1"/> instance
        /// </summary>
        public virtual void InitializeBidersGridOptionsBestBid_ContainerRow1Cell1Element()
        {
            if (_fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell1 == null)
            {
                _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBidersGridOptions_tblBestBid_Container_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsBidersGridOptionsTblBestBid_ContainerTrRow1
                }
                ;
                _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBestBid_LabelElement();
                _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell1.ChildElements.Add(_lblBestBid_Label);
                
                // AddViewElementInstance our viewElement to the list of instances and return the instance
                base.AddViewElementInstance("BidersGridOptionsBestBid_ContainerRow1Cell1", _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Initialize <see cref="_lblBestBid_Label"/> instance
        /// </summary>
        public virtual void InitializeBestBid_LabelElement()
        {
            if (_lblBestBid_Label == null)
            {
                StringValueWrapper litBestBid_LabelBodyText = new StringValueWrapper("Best Bid");

                _lblBestBid_Label = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBestBid_Label")
                {
                    Controller = this,
                    Id = "lblBestBid_Label",
                    ParentElement = _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell1,
                    HelpText = litBestBid_LabelBodyText,
                    Title = litBestBid_LabelBodyText,
                    Text = litBestBid_LabelBodyText 
                }
                ;
			    
			    if (_lblBestBid_Label.Text is StringFormatValueWrapper) 
			    {
                    var labelBestBid_LabelArgs = new List<object>();
                    var label_Format = _lblBestBid_Label.Text as StringFormatValueWrapper;
                    
					foreach (IValueWrapper<string> arg in label_Format.Values) 
					{
					    labelBestBid_LabelArgs.Add(new { Value = string.Empty, Guid = arg.HasValue ? arg.Value : string.Empty });
					}
				  
			  	  	_lblBestBid_Label.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelBestBid_LabelArgs); 
			    }
                
                // AddViewElementInstance our viewElement to the list of instances and return the instance
                base.AddViewElementInstance("BestBid_Label", _lblBestBid_Label);
            }
        }

        /// <summary>
        /// Initialize <see cref="_fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell2"/> instance
        /// </summary>

        public virtual void InitializeBidersGridOptionsBestBid_ContainerRow1Cell2Element()
        {
            if (_fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell2 == null)
            {
                _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBidersGridOptions_tblBestBid_Container_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsBidersGridOptionsTblBestBid_ContainerTrRow1
                }
                ;
                _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBestBid_FieldElement();
                _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell2.ChildElements.Add(_rdbgBestBid_Field);
                
                // AddViewElementInstance our viewElement to the list of instances and return the instance
                base.AddViewElementInstance("BidersGridOptionsBestBid_ContainerRow1Cell2", _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell2);
            }
        }
        
        #endregion            
    }
}
