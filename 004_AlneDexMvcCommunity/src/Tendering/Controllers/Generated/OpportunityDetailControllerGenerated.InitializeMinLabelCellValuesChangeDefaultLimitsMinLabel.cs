/*
 * Builds, on first call, part of the opportunity-detail view tree: the row with the
 * maximum-percentage box and its two labels, the row holding the allow-info label, and the label
 * showing the minimum procedure value. Each Initialize method creates its element only while its
 * backing field is null. It then sets Controller, Id, CSS class and parent, calls the initializers
 * of its children, and adds the fields they fill to its Cells or ChildElements. A child sets
 * ParentElement from the parent's field as it stands at that moment, so a parent assigns its own
 * field before calling into its children, and building works from the row initializer down.
 * Visibility and value delegates read the model each time they are evaluated, not while the tree
 * is built.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Identity;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common.ReferenceData;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel> {
		
		
		/// <summary>
		/// Creates the label showing the minimum procedure value. Its ParentElement is read from
		/// the cell field, so that field must already be set; it is set when the cell initializer
		/// calls this method.
		/// </summary>
		public virtual void InitializeValuesChangeDefaultLimitsMinLabelCellValuesChangeDefaultLimitsMinLabelElement() {
			if (this._tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel == null) {
				this._tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null);
				this._tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.Controller = this;
				this._tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.Id = "tdValuesChangeDefaultLimitsMinLabelCell_lblValuesChangeDefaultLimitsMinLabel";
				this._tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.CssClass = "Label";
				this._tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.ParentElement = this._tdValuesChangeDefaultLimitsMinLabelCell;
				// The single entry in Values fills the {0} slot of the format, so a
				// MinProcedureValue of 5 gives the text ">= (5 %)".
				this._tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(">= ({0} %)"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[] { this.Model.MinProcedureValue }),
				};
				// Text was just set to a format wrapper, so this branch runs. It stores one [empty
				// string, value] pair in data-sentencevalues, and the value is an empty string
				// when MinProcedureValue has none.
				if (this._tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> _sentenceValues = new List<object>() {
						new object[] { String.Empty, this.Model.MinProcedureValue.HasValue ? this.Model.MinProcedureValue.Value.ToString() : String.Empty},
					};
					this._tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Creates the maximum-change row and adds its three cells in display order: the caption,
		/// the numeric box and the default-limit label.
		/// </summary>
		public virtual void InitializeValuesChangeLimitsMaxRowElement() {
			if (this._trValuesChangeLimitsMaxRow == null) {
				this._trValuesChangeLimitsMaxRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				this._trValuesChangeLimitsMaxRow.Controller = this;
				this._trValuesChangeLimitsMaxRow.Id = "trValuesChangeLimitsMaxRow";
				// IsVisible is a delegate, so the round count is read whenever visibility is
				// evaluated, which needs Auction to hold a value at that time. A null count makes
				// the lifted comparison false: 3 rounds shows the row, while 0 or null hides it.
				this._trValuesChangeLimitsMaxRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(delegate () {
					long? _valueSource1 = this.Model.Auction.Value.NumberOfRounds.Value;
					return _valueSource1 > 0 && _valueSource1 != null;
				});
				;
				this._trValuesChangeLimitsMaxRow.ParentElement = this._tblAuctionSettingsTable;
				this._trValuesChangeLimitsMaxRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell initializer runs before its Add, because Add takes the field the
				// initializer fills; in the other order the field would still be null when added.
				this.InitializeValuesChangeLimitsMaxLabelCellElement();
				this._trValuesChangeLimitsMaxRow.Cells.Add(this._tdValuesChangeLimitsMaxLabelCell);
				this.InitializeValuesChangeLimitsMaxFieldCellElement();
				this._trValuesChangeLimitsMaxRow.Cells.Add(this._tdValuesChangeLimitsMaxFieldCell);
				this.InitializeValuesChangeDefaultLimitsMaxLabelCellElement();
				this._trValuesChangeLimitsMaxRow.Cells.Add(this._tdValuesChangeDefaultLimitsMaxLabelCell);
			}
		}
		
		/// <summary>
		/// Creates the caption cell of the maximum-change row and puts the caption label into it,
		/// building the label first.
		/// </summary>
		public virtual void InitializeValuesChangeLimitsMaxLabelCellElement() {
			if (this._tdValuesChangeLimitsMaxLabelCell == null) {
				this._tdValuesChangeLimitsMaxLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._tdValuesChangeLimitsMaxLabelCell.Controller = this;
				this._tdValuesChangeLimitsMaxLabelCell.Id = "tdValuesChangeLimitsMaxLabelCell";
				this._tdValuesChangeLimitsMaxLabelCell.ParentElement = this._trValuesChangeLimitsMaxRow;
				this._tdValuesChangeLimitsMaxLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				this.InitializeMaximumDifferencesForEachSubmiGenElement();
				this._tdValuesChangeLimitsMaxLabelCell.ChildElements.Add(this._lblMaximumDifferencesForEachSubmiGen);
			}
		}
		
		public virtual void InitializeMaximumDifferencesForEachSubmiGenElement() {
			if (this._lblMaximumDifferencesForEachSubmiGen == null) {
				// One wrapper instance is used for the help text, the title and the text, so all
				// three show the same sentence.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmpVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Maximum differences for each submisson of auction during each one auction round");
				this._lblMaximumDifferencesForEachSubmiGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblMaximumDifferencesForEachSubmiGen");
				this._lblMaximumDifferencesForEachSubmiGen.Controller = this;
				this._lblMaximumDifferencesForEachSubmiGen.Id = "lblMaximumDifferencesForEachSubmiGen";
				this._lblMaximumDifferencesForEachSubmiGen.CssClass = "Label";
				this._lblMaximumDifferencesForEachSubmiGen.ParentElement = this._tdValuesChangeLimitsMaxLabelCell;
				this._lblMaximumDifferencesForEachSubmiGen.HelpText = _tmpVar;
				this._lblMaximumDifferencesForEachSubmiGen.Title = _tmpVar;
				this._lblMaximumDifferencesForEachSubmiGen.Text = _tmpVar;
				// The attribute is built only when Text is a format wrapper. It holds one [empty
				// string, value] pair for each entry in Values, and an entry without a value gives
				// an empty string.
				if (this._lblMaximumDifferencesForEachSubmiGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> _sentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _valueSource1 = (object)this._lblMaximumDifferencesForEachSubmiGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (IValueWrapper<String> _loopItem1 in _valueSource1.Values) {
						_sentenceValues.Add(new object[] { String.Empty, ((IValueWrapper)_loopItem1).HasValue ? _loopItem1.Value : String.Empty});
					}
					this._lblMaximumDifferencesForEachSubmiGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Creates the field cell and fills it with the numeric box, which is built before it is
		/// added.
		/// </summary>
		public virtual void InitializeValuesChangeLimitsMaxFieldCellElement() {
			if (this._tdValuesChangeLimitsMaxFieldCell == null) {
				this._tdValuesChangeLimitsMaxFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._tdValuesChangeLimitsMaxFieldCell.Controller = this;
				this._tdValuesChangeLimitsMaxFieldCell.Id = "tdValuesChangeLimitsMaxFieldCell";
				this._tdValuesChangeLimitsMaxFieldCell.ParentElement = this._trValuesChangeLimitsMaxRow;
				this._tdValuesChangeLimitsMaxFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				this.InitializeValuesChangeLimitsMaxFieldElement();
				this._tdValuesChangeLimitsMaxFieldCell.ChildElements.Add(this._nbxValuesChangeLimitsMaxField);
			}
		}
		
		/// <summary>
		/// Creates a disabled decimal box bound to the auction's MaximumPercentage node. Everything
		/// here reads Auction.Value, so Auction must hold a value before this runs.
		/// </summary>
		public virtual void InitializeValuesChangeLimitsMaxFieldElement() {
			if (this._nbxValuesChangeLimitsMaxField == null) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmpVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._nbxValuesChangeLimitsMaxField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxValuesChangeLimitsMaxField");
				this._nbxValuesChangeLimitsMaxField.Controller = this;
				this._nbxValuesChangeLimitsMaxField.Id = "nbxValuesChangeLimitsMaxField";
				this._nbxValuesChangeLimitsMaxField.Name = "nbxValuesChangeLimitsMaxField";
				this._nbxValuesChangeLimitsMaxField.MaskType = NumberDataMask.Decimal;
				this._nbxValuesChangeLimitsMaxField.IsEnabled = false;
				// ValueNode hands back the node on every call, while Value below is assigned once
				// at build time.
				this._nbxValuesChangeLimitsMaxField.ValueNode = delegate () {
					return this.Model.Auction.Value.MaximumPercentage;
				}
				;
				this._nbxValuesChangeLimitsMaxField.Value = this.Model.Auction.Value.MaximumPercentage;
				this._nbxValuesChangeLimitsMaxField.ParentElement = this._tdValuesChangeLimitsMaxFieldCell;
				// A bound is copied only when the node exists and its bound is present and holds a
				// value; otherwise the box keeps whatever MinValue or MaxValue it already had.
				if (this.Model.Auction.Value.MaximumPercentage != null && this.Model.Auction.Value.MaximumPercentage.MinValue != null && this.Model.Auction.Value.MaximumPercentage.MinValue.HasValue) {
					this._nbxValuesChangeLimitsMaxField.MinValue = this.Model.Auction.Value.MaximumPercentage.MinValue;
				}
				if (this.Model.Auction.Value.MaximumPercentage != null && this.Model.Auction.Value.MaximumPercentage.MaxValue != null && this.Model.Auction.Value.MaximumPercentage.MaxValue.HasValue) {
					this._nbxValuesChangeLimitsMaxField.MaxValue = this.Model.Auction.Value.MaximumPercentage.MaxValue;
				}
				// The same empty-string wrapper serves as both help text and title.
				this._nbxValuesChangeLimitsMaxField.HelpText = _tmpVar;
				this._nbxValuesChangeLimitsMaxField.Title = _tmpVar;
				// The node gets an identifier only when Auction has a value and the node is
				// enabled, so a disabled node keeps its earlier NodeId. The name given matches the
				// box's Name set above, which links the model node to this input.
				if (this.Model.Auction.HasValue && this.Model.Auction.Value.MaximumPercentage != null && this.Model.Auction.Value.MaximumPercentage.IsEnabled) {
					MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.MaximumPercentage);
					_nodeId.Name = "nbxValuesChangeLimitsMaxField";
					this.Model.Auction.Value.MaximumPercentage.NodeId = _nodeId;
				}
			}
		}
		
		/// <summary>
		/// Creates the default-limit cell of the maximum-change row and adds the maximum-value
		/// label to it after building that label.
		/// </summary>
		public virtual void InitializeValuesChangeDefaultLimitsMaxLabelCellElement() {
			if (this._tdValuesChangeDefaultLimitsMaxLabelCell == null) {
				this._tdValuesChangeDefaultLimitsMaxLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._tdValuesChangeDefaultLimitsMaxLabelCell.Controller = this;
				this._tdValuesChangeDefaultLimitsMaxLabelCell.Id = "tdValuesChangeDefaultLimitsMaxLabelCell";
				this._tdValuesChangeDefaultLimitsMaxLabelCell.ParentElement = this._trValuesChangeLimitsMaxRow;
				this._tdValuesChangeDefaultLimitsMaxLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				this.InitializeValuesChangeDefaultLimitsMaxLabelCellValuesChangeDefaultLimitsMaxLabelElement();
				this._tdValuesChangeDefaultLimitsMaxLabelCell.ChildElements.Add(this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel);
			}
		}
		
		/// <summary>
		/// Mirrors the minimum label but uses MaxProcedureValue with "&lt;=", so a value of 20
		/// gives the text "&lt;= (20 %)".
		/// </summary>
		public virtual void InitializeValuesChangeDefaultLimitsMaxLabelCellValuesChangeDefaultLimitsMaxLabelElement() {
			if (this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel == null) {
				this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null);
				this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Controller = this;
				this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Id = "tdValuesChangeDefaultLimitsMaxLabelCell_lblValuesChangeDefaultLimitsMaxLabel";
				this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.CssClass = "Label";
				this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.ParentElement = this._tdValuesChangeDefaultLimitsMaxLabelCell;
				this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<= ({0} %)"),
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[] { this.Model.MaxProcedureValue }),
				};
				// The branch always runs here. It stores one [empty string, value] pair, and the
				// value is an empty string when MaxProcedureValue has none.
				if (this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> _sentenceValues = new List<object>() {
						new object[] { String.Empty, this.Model.MaxProcedureValue.HasValue ? this.Model.MaxProcedureValue.Value.ToString() : String.Empty},
					};
					this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Creates the allow-info row with a single label cell. Its visibility rule is the same as
		/// the maximum-change row's, so the two rows show or hide together: any positive round
		/// count shows both, and 0 or null hides both.
		/// </summary>
		public virtual void InitializeAllowInfoRowElement() {
			if (this._trAllowInfoRow == null) {
				this._trAllowInfoRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				this._trAllowInfoRow.Controller = this;
				this._trAllowInfoRow.Id = "trAllowInfoRow";
				this._trAllowInfoRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(delegate () {
					long? _valueSource1 = this.Model.Auction.Value.NumberOfRounds.Value;
					return _valueSource1 > 0 && _valueSource1 != null;
				});
				;
				this._trAllowInfoRow.ParentElement = this._tblAuctionSettingsTable;
				this._trAllowInfoRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeAllowInfoRowAllowInfoLabelCellElement();
				this._trAllowInfoRow.Cells.Add(this._trAllowInfoRowTdAllowInfoLabelCell);
			}
		}
		
		/// <summary>
		/// Here the cell itself carries the Label CSS class. Its child comes from
		/// InitializeAllowInfoLabelElement, which must fill _lblAllowInfoLabel before the Add below
		/// so that the field is not null when added.
		/// </summary>
		public virtual void InitializeAllowInfoRowAllowInfoLabelCellElement() {
			if (this._trAllowInfoRowTdAllowInfoLabelCell == null) {
				this._trAllowInfoRowTdAllowInfoLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				this._trAllowInfoRowTdAllowInfoLabelCell.Controller = this;
				this._trAllowInfoRowTdAllowInfoLabelCell.Id = "trAllowInfoRow_tdAllowInfoLabelCell";
				this._trAllowInfoRowTdAllowInfoLabelCell.CssClass = "Label";
				this._trAllowInfoRowTdAllowInfoLabelCell.ParentElement = this._trAllowInfoRow;
				this._trAllowInfoRowTdAllowInfoLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				this.InitializeAllowInfoLabelElement();
				this._trAllowInfoRowTdAllowInfoLabelCell.ChildElements.Add(this._lblAllowInfoLabel);
			}
		}
	}
}
