/*
 * Builds the view-element tree for a repeater that shows one table row per entry in the model's
 * higher-base-price reason collection. The repeater method creates the repeater once, binds it to
 * that collection, and hands it a delegate that builds each row on demand. Each row comes from the
 * row method, which builds two cells. The first cell holds a description span. The second holds a
 * user span and a disabled date-time box. All per-row element ids embed the row index, so elements
 * from different rows never share an id, and every element gets this controller and its parent
 * element as it is built.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;

using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        /// <summary>
        /// Builds the repeater lazily: the null check on the field means repeated calls reuse the
        /// same instance and register it only once, so property changes made here take effect only
        /// on the first call.
        /// </summary>
        public virtual void InitializeCreateProcedureHigherBasePriceReasonsRepeaterElement()
        {			
			if (_rptCreateProcedureHigherBasePriceReasonsRepeater == null)
			{				
                _rptCreateProcedureHigherBasePriceReasonsRepeater = new MVCViewRepeater();
	            _rptCreateProcedureHigherBasePriceReasonsRepeater.Controller = this;
				
				_rptCreateProcedureHigherBasePriceReasonsRepeater.Id = @"rptCreateProcedureHigherBasePriceReasonsRepeater";
				

				// A lambda rather than a value, so Model is read each time the node is requested,
				// not fixed at setup time.
				_rptCreateProcedureHigherBasePriceReasonsRepeater.ValueNode = (() => Model.AssociateBuyerDossierPAAReasonHigherBasePrice);

                // The parent is whatever the table cell field holds at this moment; the repeater
                // keeps that reference even if the field is reassigned later.
                _rptCreateProcedureHigherBasePriceReasonsRepeater.ParentElement = _tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRowTdCell1;

				// Called once per collection item with its zero-based row index. It produces a
				// repeater element that holds one item, which in turn holds the table row, giving
				// the chain element → item → row.
				MVCViewRepeaterElementCreator<AssociatedBuyerDossierPAAReasonModelValueNode> rptCreateProcedureHigherBasePriceReasonsRepeaterElementCreator = (rowIdxCreateProcedureHigherBasePriceReasonsRepeater, item) =>
				{					
                    var _rptCreateProcedureHigherBasePriceReasonsRepeaterElement = new MVCViewRepeaterElement(_rptCreateProcedureHigherBasePriceReasonsRepeater, rowIdxCreateProcedureHigherBasePriceReasonsRepeater);
                	_rptCreateProcedureHigherBasePriceReasonsRepeaterElement.Controller = this;

                    var _rptCreateProcedureHigherBasePriceReasonsRepeaterElementItem = new MVCViewRepeaterElementItem(_rptCreateProcedureHigherBasePriceReasonsRepeaterElement);

                    // The item points back to its element and is also added to the element's
                    // Items, so the link is navigable both ways.
                    _rptCreateProcedureHigherBasePriceReasonsRepeaterElementItem.ParentElement = _rptCreateProcedureHigherBasePriceReasonsRepeaterElement;
                    _rptCreateProcedureHigherBasePriceReasonsRepeaterElement.Items.Add(_rptCreateProcedureHigherBasePriceReasonsRepeaterElementItem);

                    // The item wrapper, not the repeater element, is passed as the row's parent,
                    // so the row sits one level below the element.
                    var _rptCreateProcedureHigherBasePriceReasonsRepeaterElementItemTrCreateProcedureHigherBasePriceReasonsRow = InitializeCreateProcedureHigherBasePriceReasonsRowElement(_rptCreateProcedureHigherBasePriceReasonsRepeaterElementItem, item, rowIdxCreateProcedureHigherBasePriceReasonsRepeater);			
					_rptCreateProcedureHigherBasePriceReasonsRepeaterElementItem.Elements.Add(_rptCreateProcedureHigherBasePriceReasonsRepeaterElementItemTrCreateProcedureHigherBasePriceReasonsRow);					
					return _rptCreateProcedureHigherBasePriceReasonsRepeaterElement;
				};
				// Unlike the ValueNode lambda above, the collection is read here once and stored
				// in the creator, so the creator keeps the node that Model held when this method
				// ran.
				_rptCreateProcedureHigherBasePriceReasonsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AssociatedBuyerDossierPAAReasonModelValueNode, AssociatedBuyerDossierPAAReasonModel>(Model.AssociateBuyerDossierPAAReasonHigherBasePrice, rptCreateProcedureHigherBasePriceReasonsRepeaterElementCreator);

                var _rptCreateProcedureHigherBasePriceReasonsRepeaterValueNode = Model.AssociateBuyerDossierPAAReasonHigherBasePrice;

                // With no collection node there is nothing to tag; the repeater is still
                // registered below.
                if (!ReferenceEquals(_rptCreateProcedureHigherBasePriceReasonsRepeaterValueNode, null))
                {
                    // Only an enabled node gets an identifier, and it is named with the same
                    // string as the repeater Id so the two can be matched.
                    if (_rptCreateProcedureHigherBasePriceReasonsRepeaterValueNode.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier _rptCreateProcedureHigherBasePriceReasonsRepeaterNodeIdentifier = new MVCViewElementNodeIdentifier(_rptCreateProcedureHigherBasePriceReasonsRepeaterValueNode);
                        _rptCreateProcedureHigherBasePriceReasonsRepeaterNodeIdentifier.Name = @"rptCreateProcedureHigherBasePriceReasonsRepeater";
                        _rptCreateProcedureHigherBasePriceReasonsRepeaterValueNode.NodeId = _rptCreateProcedureHigherBasePriceReasonsRepeaterNodeIdentifier;
                    }
                }



                // The registration key is the repeater Id without its "rpt" prefix.
                AddViewElementInstance(@"CreateProcedureHigherBasePriceReasonsRepeater", _rptCreateProcedureHigherBasePriceReasonsRepeater);
            }            
        }
		


        /// <summary>
        /// Builds one row. Its Id is the fixed prefix plus the row index, so row 2 gets
        /// "trCreateProcedureHigherBasePriceReasonsRow_2". Cell 1 is added before cell 2, which
        /// fixes their order in Cells.
        /// </summary>
        public virtual MVCViewTableRow InitializeCreateProcedureHigherBasePriceReasonsRowElement(MVCViewElement parent, AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxCreateProcedureHigherBasePriceReasonsRepeater)
        {
            var _trCreateProcedureHigherBasePriceReasonsRow = new MVCViewTableRow();
            _trCreateProcedureHigherBasePriceReasonsRow.Controller = this;




            _trCreateProcedureHigherBasePriceReasonsRow.Id = $"trCreateProcedureHigherBasePriceReasonsRow_{rowIdxCreateProcedureHigherBasePriceReasonsRepeater}";

            _trCreateProcedureHigherBasePriceReasonsRow.ParentElement = parent;

            // A fresh collection per row keeps cells from different rows apart.
            _trCreateProcedureHigherBasePriceReasonsRow.Cells = new MVCViewTableCellCollection();

            var _trCreateProcedureHigherBasePriceReasonsRowTdCell1 = InitializeCreateProcedureHigherBasePriceReasonsRowCell1Element(_trCreateProcedureHigherBasePriceReasonsRow, item, rowIdxCreateProcedureHigherBasePriceReasonsRepeater);
            _trCreateProcedureHigherBasePriceReasonsRow.Cells.Add(_trCreateProcedureHigherBasePriceReasonsRowTdCell1);

            var _trCreateProcedureHigherBasePriceReasonsRowTdCell2 = InitializeCreateProcedureHigherBasePriceReasonsRowCell2Element(_trCreateProcedureHigherBasePriceReasonsRow, item, rowIdxCreateProcedureHigherBasePriceReasonsRepeater);
            _trCreateProcedureHigherBasePriceReasonsRow.Cells.Add(_trCreateProcedureHigherBasePriceReasonsRowTdCell2);


            return _trCreateProcedureHigherBasePriceReasonsRow;
		}
        

        /// <summary>
        /// The cell Id extends the row Id, so row 2's first cell is
        /// "trCreateProcedureHigherBasePriceReasonsRow_2_tdCell1". Its only child is the
        /// description span.
        /// </summary>
        public virtual MVCViewTableCell InitializeCreateProcedureHigherBasePriceReasonsRowCell1Element(MVCViewElement parent, AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxCreateProcedureHigherBasePriceReasonsRepeater)
        {
            var _trCreateProcedureHigherBasePriceReasonsRowTdCell1 = new MVCViewTableCell();
            _trCreateProcedureHigherBasePriceReasonsRowTdCell1.Controller = this;



            _trCreateProcedureHigherBasePriceReasonsRowTdCell1.Id = $"trCreateProcedureHigherBasePriceReasonsRow_{rowIdxCreateProcedureHigherBasePriceReasonsRepeater}_tdCell1";

            _trCreateProcedureHigherBasePriceReasonsRowTdCell1.ParentElement = parent;

            _trCreateProcedureHigherBasePriceReasonsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var _trCreateProcedureHigherBasePriceReasonsRowTdCell1ReasonDescriptionSpan = InitializeCreateProcedureHigherBasePriceReasonsRowCell1ReasonDescriptionSpanElement(_trCreateProcedureHigherBasePriceReasonsRowTdCell1, item, rowIdxCreateProcedureHigherBasePriceReasonsRepeater);
            _trCreateProcedureHigherBasePriceReasonsRowTdCell1.ChildElements.Add(_trCreateProcedureHigherBasePriceReasonsRowTdCell1ReasonDescriptionSpan);

			return _trCreateProcedureHigherBasePriceReasonsRowTdCell1;
		}



        /// <summary>
        /// The span's Id adds "_spnReasonDescriptionSpan" to the cell 1 Id, so it stays unique per
        /// row.
        /// </summary>
        public virtual MVCViewSpan InitializeCreateProcedureHigherBasePriceReasonsRowCell1ReasonDescriptionSpanElement(MVCViewElement parent, AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxCreateProcedureHigherBasePriceReasonsRepeater)
        {
            var _trCreateProcedureHigherBasePriceReasonsRowTdCell1ReasonDescriptionSpan = new MVCViewSpan();
            _trCreateProcedureHigherBasePriceReasonsRowTdCell1ReasonDescriptionSpan.Controller = this;



            _trCreateProcedureHigherBasePriceReasonsRowTdCell1ReasonDescriptionSpan.Id = $"trCreateProcedureHigherBasePriceReasonsRow_{rowIdxCreateProcedureHigherBasePriceReasonsRepeater}_tdCell1_spnReasonDescriptionSpan";

            
             // The "{0}" format gets a single value, the item's Description wrapper, so the
             // displayed text is just that description and follows the wrapper rather than a
             // copied string.
             _trCreateProcedureHigherBasePriceReasonsRowTdCell1ReasonDescriptionSpan.Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.Description }) };

            if (_trCreateProcedureHigherBasePriceReasonsRowTdCell1ReasonDescriptionSpan.Text is StringFormatValueWrapper)
            {
                #pragma warning disable 0219
                // Records the formatted values as a list with one anonymous entry: an empty name
                // and the description as a string, or an empty string when the description has no
                // value. The list is serialized into the data-sentencevalues attribute, so an item
                // without a description yields an entry with Value "".
                List<object> sentenceValues = new List<object>() {
                    new {
                        Name = string.Empty,
                        Value = item.Value.Description.HasValue ? item.Value.Description.Value.ToString() : string.Empty,                        
                    }
                };
                _trCreateProcedureHigherBasePriceReasonsRowTdCell1ReasonDescriptionSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            _trCreateProcedureHigherBasePriceReasonsRowTdCell1ReasonDescriptionSpan.ParentElement = parent;

			return _trCreateProcedureHigherBasePriceReasonsRowTdCell1ReasonDescriptionSpan;
		}
				

        /// <summary>
        /// Cell 2 holds two children in fixed order: the user span first, then the date-time box.
        /// </summary>
        public virtual MVCViewTableCell InitializeCreateProcedureHigherBasePriceReasonsRowCell2Element(MVCViewElement parent, AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxCreateProcedureHigherBasePriceReasonsRepeater)
        {
            var _trCreateProcedureHigherBasePriceReasonsRowTdCell2 = new MVCViewTableCell();
            _trCreateProcedureHigherBasePriceReasonsRowTdCell2.Controller = this;



            _trCreateProcedureHigherBasePriceReasonsRowTdCell2.Id = $"trCreateProcedureHigherBasePriceReasonsRow_{rowIdxCreateProcedureHigherBasePriceReasonsRepeater}_tdCell2";

            _trCreateProcedureHigherBasePriceReasonsRowTdCell2.ParentElement = parent;

            // Children are added to this new collection, so each call starts with an empty one.
            _trCreateProcedureHigherBasePriceReasonsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDescriptionSpan = InitializeCreateProcedureHigherBasePriceReasonsRowCell2ReasonDescriptionSpanElement(_trCreateProcedureHigherBasePriceReasonsRowTdCell2, item, rowIdxCreateProcedureHigherBasePriceReasonsRepeater);
            _trCreateProcedureHigherBasePriceReasonsRowTdCell2.ChildElements.Add(_trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDescriptionSpan);

            var _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3 = InitializeReasonDateTimeBox3Element(_trCreateProcedureHigherBasePriceReasonsRowTdCell2, item, rowIdxCreateProcedureHigherBasePriceReasonsRepeater);
            _trCreateProcedureHigherBasePriceReasonsRowTdCell2.ChildElements.Add(_trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3);


			return _trCreateProcedureHigherBasePriceReasonsRowTdCell2;
		}


        /// <summary>
        /// Same pattern as the cell 1 span, but it formats the item's User wrapper and adds the two
        /// CSS classes. The span Id ends in "_tdCell2_spnReasonDescriptionSpan", so it does not
        /// collide with the cell 1 span of the same row.
        /// </summary>
        public virtual MVCViewSpan InitializeCreateProcedureHigherBasePriceReasonsRowCell2ReasonDescriptionSpanElement(MVCViewElement parent, AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxCreateProcedureHigherBasePriceReasonsRepeater)
        {
            var _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDescriptionSpan = new MVCViewSpan();
            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDescriptionSpan.Controller = this;



            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDescriptionSpan.Id = $"trCreateProcedureHigherBasePriceReasonsRow_{rowIdxCreateProcedureHigherBasePriceReasonsRepeater}_tdCell2_spnReasonDescriptionSpan";

            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDescriptionSpan.CssClass = "Grey_4 MarginRight10px" ;
            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDescriptionSpan.Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.User }) };

            if (_trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDescriptionSpan.Text is StringFormatValueWrapper)
            {
                #pragma warning disable 0219
                // Same single-entry payload as for cell 1, built from User and falling back to an
                // empty string when User has no value.
                List<object> sentenceValues = new List<object>() {
                    new {
                        Name = string.Empty,
                        Value = item.Value.User.HasValue ? item.Value.User.Value.ToString() : string.Empty,                        
                    }
                };
                _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDescriptionSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDescriptionSpan.ParentElement = parent;

			return _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDescriptionSpan;
		}
				

        /// <summary>
        /// Builds the read-only date-time box for one row. Id and Name are both
        /// "dtmbReasonDateTimeBox3_" plus the index, so row 0 gets "dtmbReasonDateTimeBox3_0" and
        /// each row posts under its own name.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeReasonDateTimeBox3Element(MVCViewElement parent, AssociatedBuyerDossierPAAReasonModelValueNode item, int rowIdxCreateProcedureHigherBasePriceReasonsRepeater)
        {
            // One empty wrapper serves as both HelpText and Title below, so the two always show
            // the same text.
            var ReasonDateTimeBox3Title = new StringValueWrapper("");
            var _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3 = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureEdit.dtmbReasonDateTimeBox3@");
            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3.Controller = this;



            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3.Id = $"dtmbReasonDateTimeBox3_{rowIdxCreateProcedureHigherBasePriceReasonsRepeater}";
            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3.Name = $"dtmbReasonDateTimeBox3_{rowIdxCreateProcedureHigherBasePriceReasonsRepeater}";
                                        	                            
            // The lambda re-reads the item's Date whenever the node is requested, while Value
            // below stores the node taken at build time.
            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3.ValueNode = () => item.Value.Date;

            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3.CssClass = "Grey_4";
            
            // Set to false, so the box displays the date but is disabled.
            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3.IsEnabled = false;

            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3.ParentElement = parent;

            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3.HelpText = ReasonDateTimeBox3Title;
            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3.Title = ReasonDateTimeBox3Title;

            _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3.Value = item.Value.Date;

			// DateTime pattern, so the box shows the time as well as the date.
			_trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3.Pattern = MVCViewDateBox.DatePattern.DateTime;

			// ValidateWorkingHours is evaluated once here with the box and the key "item_Date".
			// The boolean result is wrapped and stored, so later changes do not re-evaluate it.
			_trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3, @"item_Date"));

            // Tags the Date node only when the item has a value, the node exists and it is
            // enabled. The three checks run left to right and stop at the first false one, so Date
            // is not touched when the item has no value.
            if (item.HasValue && !ReferenceEquals(item.Value.Date, null) && item.Value.Date.IsEnabled)
            {
                MVCViewElementNodeIdentifier _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3NodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Date);
                // The node name adds "_txt_" before the index, for example
                // "dtmbReasonDateTimeBox3_txt_0", so it differs from the box Id and Name while
                // still being unique per row.
                _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3NodeIdentifier.Name = $"dtmbReasonDateTimeBox3_txt_{rowIdxCreateProcedureHigherBasePriceReasonsRepeater}";
                item.Value.Date.NodeId = _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3NodeIdentifier;
            }


			return _trCreateProcedureHigherBasePriceReasonsRowTdCell2ReasonDateTimeBox3;
		}
    }
}
