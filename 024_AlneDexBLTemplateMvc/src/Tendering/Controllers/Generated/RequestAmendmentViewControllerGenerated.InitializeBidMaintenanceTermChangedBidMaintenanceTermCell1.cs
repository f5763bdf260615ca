#pragma warning disable CS1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : Fenlalio.CommonLibrary.MvcLib.Expressions.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
	{
		/// <summary>
		/// Initializes the cell1  of the ChangedBidMaintenanceTerm repeater.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Two locals hold the cell and its single image child; the cell is the parent handed
			// to the image builder.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell etdTempList;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgImgChange5606;
			
			// The row index makes the Id unique per repeater row, e.g. row 2 gives an Id ending in
			// "_trChangedBidMaintenanceTerm_2_tdCell1"; without it, rows would share Ids.
			var etdTemp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBidMaintenanceTerm_trChangedBidMaintenanceTerm_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			etdTempList = etdTemp;
			// ChildElements must exist before the child is built and added, otherwise the Add
			// below has no collection to add to.
			etdTempList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The cell is passed as parent so the image's ParentElement points back to this cell,
			// and item and the row index flow down unchanged.
			imgImgChange5606 = InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell1ImgChangeElement(etdTempList, item, rowIdxRepeaterChanges);
			etdTempList.ChildElements.Add(imgImgChange5606);
			return etdTempList;
		}
		/// <summary>
		/// Initializes the ImageImgChange element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The image has no children, so the method only builds and returns it.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgImgChange;
			
			// Source is a StringValueWrapper around the URL that GenerateContentUrl returns for
			// the relative icon path, so the path is resolved once, when the element is built.
			var imgChange = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBidMaintenanceTerm_trChangedBidMaintenanceTerm_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
			};
			imgImgChange = imgChange;
			
			return imgImgChange;
		}
		/// <summary>
		/// Initializes the cell2  of the ChangedBidMaintenanceTerm repeater.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// One local per child; the three spans are built and added in sequence below.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell2ComputedList;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTheRequestsBidMaintenanceTermWGen4FFC;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSpanBreaker18FF;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTheRequestsBidMaintenanceTermValueGen3839;
			
			// This cell's Id follows the same pattern as cell1, ending in "_tdCell2" for the given
			// row.
			var tdCell2Computed = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBidMaintenanceTerm_trChangedBidMaintenanceTerm_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			tdCell2ComputedList = tdCell2Computed;
			tdCell2ComputedList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// Children are added in this order, label text first, then the breaker span, then the
			// value span, so the collection keeps that order.
			spnTheRequestsBidMaintenanceTermWGen4FFC = InitializeTheRequestsBidMaintenanceTermWGenElement(tdCell2ComputedList, item, rowIdxRepeaterChanges);
			tdCell2ComputedList.ChildElements.Add(spnTheRequestsBidMaintenanceTermWGen4FFC);
			// The breaker span only holds a single space, which keeps the label and the value
			// apart.
			spnSpanBreaker18FF = InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell2SpanBreakerElement(tdCell2ComputedList, item, rowIdxRepeaterChanges);
			tdCell2ComputedList.ChildElements.Add(spnSpanBreaker18FF);
			// The value span gets the same item, so its text and node binding come from that row's
			// change record.
			spnTheRequestsBidMaintenanceTermValueGen3839 = InitializeTheRequestsBidMaintenanceTermValueGenElement(tdCell2ComputedList, item, rowIdxRepeaterChanges);
			tdCell2ComputedList.ChildElements.Add(spnTheRequestsBidMaintenanceTermValueGen3839);
			return tdCell2ComputedList;
		}
		/// <summary>
		/// Initializes the SpanTheRequestsBidMaintenanceTermWGen span's element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsBidMaintenanceTermWGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same fixed sentence.
			var helpTextTemp436F = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"The request's bid maintenance term was changed to");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTheRequestsBidMaintenanceTermWGen;
			
			// Unlike the cells, this span's Id is just its name plus the row index, e.g.
			// "spnTheRequestsBidMaintenanceTermWGen_0" for the first row; the constructor receives
			// a key string that is passed as it stands.
			var spnTheRequestsBidMaintenanceTermWGenTemp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsBidMaintenanceTermWGen@")
			{
				Controller = this,
				Id = string.Format("spnTheRequestsBidMaintenanceTermWGen_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = helpTextTemp436F,
				Title = helpTextTemp436F,
				Text = helpTextTemp436F,
			};
			spnTheRequestsBidMaintenanceTermWGen = spnTheRequestsBidMaintenanceTermWGenTemp;
			
			
			// Serialize the Sentence values
			if(spnTheRequestsBidMaintenanceTermWGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// The branch runs only when Text is a StringFormatValueWrapper; each inner value
				// becomes one entry in this list.
				var sentenceValueList = new System.Collections.Generic.List<object>();
				// The as cast cannot yield null here because the is test above already matched.
				var sentenceVWrapper = spnTheRequestsBidMaintenanceTermWGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				// Each entry's name is empty and its value is the inner string, or an empty string
				// when HasValue is false, e.g. inner values "5" and an empty wrapper give
				// [{name:"",value:"5"},{name:"",value:""}].
				foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> innerVWrapper in sentenceVWrapper.Values)
				{
					sentenceValueList.Add(
						new
						{
							name = string.Empty,
							value = innerVWrapper.HasValue ? innerVWrapper.Value : string.Empty
						});
				}
				// The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored under
				// data-sentencevalues, replacing any earlier value under that key.
				spnTheRequestsBidMaintenanceTermWGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
			}
			
			// The span is returned to the caller, which adds it to the cell.
			return spnTheRequestsBidMaintenanceTermWGen;
		}
		/// <summary>
		/// Initializes the SpanSpanBreaker span's element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell2SpanBreakerElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSpanBreaker;
			
			// Text is a fixed one-space StringValueWrapper; no help text or title is set.
			var spnSpanBreakerTemp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBidMaintenanceTerm_trChangedBidMaintenanceTerm_{0}_tdCell2_spnSpanBreaker", rowIdxRepeaterChanges),
				ParentElement = parent,
				Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@" "),
			};
			// The serialization step below follows the same rules as for the label span: empty
			// names, and an empty string for inner values without a value.
			spnSpanBreaker = spnSpanBreakerTemp;
			
			
			// Serialize the Sentence values
			if(spnSpanBreaker.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentenceValueList = new System.Collections.Generic.List<object>();
				var sentenceVWrapper = spnSpanBreaker.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> innerVWrapper in sentenceVWrapper.Values)
				{
					sentenceValueList.Add(
						new
						{
							name = string.Empty,
							value = innerVWrapper.HasValue ? innerVWrapper.Value : string.Empty
						});
				}
				// The attribute is set only when Text matched StringFormatValueWrapper; otherwise
				// the span has no data-sentencevalues attribute from this method.
				spnSpanBreaker.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
			}
			
			return spnSpanBreaker;
		}
		/// <summary>
		/// Initializes the SpanTheRequestsBidMaintenanceTermValueGen span's element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsBidMaintenanceTermValueGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTheRequestsBidMaintenanceTermValueGen;
			
			// ValueNode is a lambda, so item.Value.NewValue is read each time it is called, not
			// when the span is built.
			var spnTheRequestsBidMaintenanceTermValueGenTemp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("spnTheRequestsBidMaintenanceTermValueGen_{0}", rowIdxRepeaterChanges),
				ValueNode = () => { return item.Value.NewValue; },
				ParentElement = parent,
				Text = item.HasValue && item.Value.NewValue.HasValue ? item.Value.NewValue : null,
			};
			// Text is the NewValue node itself only when both item and NewValue have a value;
			// otherwise Text is null.
			spnTheRequestsBidMaintenanceTermValueGen = spnTheRequestsBidMaintenanceTermValueGenTemp;
			
			
			// Serialize the Sentence values
			if(spnTheRequestsBidMaintenanceTermValueGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// When Text is null the is test fails, so no sentence values are written for an
				// empty change.
				var sentenceValueList = new System.Collections.Generic.List<object>();
				var sentenceVWrapper = spnTheRequestsBidMaintenanceTermValueGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> innerVWrapper in sentenceVWrapper.Values)
				{
					sentenceValueList.Add(
						new
						{
							name = string.Empty,
							value = innerVWrapper.HasValue ? innerVWrapper.Value : string.Empty
						});
				}
				// Same serialization as the other spans: inner values without a value become empty
				// strings.
				spnTheRequestsBidMaintenanceTermValueGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
			}
			
			
			//	Node Id and Name initialization of the span
			if(item.HasValue && item.Value.NewValue != null && item.Value.NewValue.IsEnabled)
			{
				// The node identifier is created only when item has a value, NewValue is not null
				// and NewValue.IsEnabled is true; a disabled or missing node keeps whatever NodeId
				// it had.
				var nodeIdentifierTemp = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.NewValue);
				// The Name equals this span's Id, e.g.
				// "spnTheRequestsBidMaintenanceTermValueGen_4" for row 4, which ties the model
				// node to this span.
				nodeIdentifierTemp.Name = string.Format("spnTheRequestsBidMaintenanceTermValueGen_{0}", rowIdxRepeaterChanges);
				
				// This writes into the model node itself, so every later reader of
				// item.Value.NewValue sees the new NodeId.
				item.Value.NewValue.NodeId = nodeIdentifierTemp;
			}
			
			// The returned span is the third child added to cell2.
			return spnTheRequestsBidMaintenanceTermValueGen;
		}
		/// <summary>
		/// Initializes the row of the ChangedTimeZone repeater.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// A time zone change row has two cells, the icon cell and the text cell, held in these
			// locals.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trChangedTimeZone;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell1;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell2;
			
			// The row's Id embeds the row index and has no cell suffix; the cell Ids built below
			// extend this same path.
			var trChangedTimeZoneTemp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTimeZone_trChangedTimeZone_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			trChangedTimeZone = trChangedTimeZoneTemp;
			
			// Cells must be created before the cells are added; a row uses Cells, not
			// ChildElements.
			trChangedTimeZone.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// Cell1 is built with the row as parent and added first, so the icon cell comes before
			// the text cell.
			tdCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1Element(trChangedTimeZone, item, rowIdxRepeaterChanges);
			trChangedTimeZone.Cells.Add(tdCell1);
			// Cell2 is added second and holds the time zone sentence.
			tdCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2Element(trChangedTimeZone, item, rowIdxRepeaterChanges);
			trChangedTimeZone.Cells.Add(tdCell2);
			return trChangedTimeZone;
		}
		/// <summary>
		/// Initializes the cell1  of the ChangedTimeZone repeater.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This mirrors the bid maintenance term cell1: one cell whose only child is the change
			// icon.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell etdTempList;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgImgChange;
			
			// The Id differs from the bid maintenance term cell only in the repeater segment, so
			// the two row kinds never share Ids.
			var etdTemp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTimeZone_trChangedTimeZone_{0}_tdCell1", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			etdTempList = etdTemp;
			etdTempList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The cell is passed as the image's parent, and the same item and row index are passed
			// on.
			imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1ImgChangeElement(etdTempList, item, rowIdxRepeaterChanges);
			etdTempList.ChildElements.Add(imgImgChange);
			return etdTempList;
		}
		/// <summary>
		/// Initializes the ImageImgChange element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Built the same way as the other change icon, with an Id ending in
			// "_tdCell1_imgImgChange" for this row.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgImgChange;
			
			// The same relative icon path is resolved through GenerateContentUrl, so both change
			// types show the same icon.
			var imgChange = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTimeZone_trChangedTimeZone_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
			};
			imgImgChange = imgChange;
			
			return imgImgChange;
		}
		/// <summary>
		/// Initializes the cell2  of the ChangedTimeZone repeater.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedTimeZoneChangedTimeZoneCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This cell has a single span child that holds the time zone sentence.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell2;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTheRequestsTimezoneChangedTo0Gen;
			
			// The Id ends in "_tdCell2" under the time zone row path for the given row index.
			var tdCell2Temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTimeZone_trChangedTimeZone_{0}_tdCell2", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			tdCell2 = tdCell2Temp;
			
			// The child collection is created before the span is added, just as in the other
			// cells.
			tdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// The span is built with this cell as parent and is its only child, then the cell goes
			// back to the row method.
			spnTheRequestsTimezoneChangedTo0Gen = InitializeTheRequestsTimezoneChangedTo0GenElement(tdCell2, item, rowIdxRepeaterChanges);
			tdCell2.ChildElements.Add(spnTheRequestsTimezoneChangedTo0Gen);
			return tdCell2;
		}
	}
}

#pragma warning restore CS1591
