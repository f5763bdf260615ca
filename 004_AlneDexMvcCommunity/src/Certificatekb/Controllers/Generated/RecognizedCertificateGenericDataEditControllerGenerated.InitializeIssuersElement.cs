/*
 * Builds the view elements for a recognized certificate's issuer list: a selectable multi-row grid
 * with a checkbox column and an issuer text column, plus Add and Remove buttons. The grid, Add and
 * Remove initializers each build their element only while its backing field is null, so later
 * calls reuse it, and each stores the element in ViewData under its id for the view. Grid rows
 * come from Model.CurrentRecognizedCertificate.Value.CertificateIssuers, and
 * InitializeIssuerColValueElement supplies each row's issuer span. Add opens a modal from another
 * controller, while Remove posts back by Ajax to this controller's RemoveIssuer action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateGenericDataEditControllerGenerated : CommunityControllerBase<RecognizedCertificateGenericDataEditModel>
    {
        public virtual void InitializeIssuersElement()
        {
            // The null check makes repeated calls cheap and keeps one grid per controller
            // instance, so ViewData and the model's NodeId are assigned only once.
            if (this._grdIssuers == null)
            {

				// A single empty wrapper is shared by HelpText and Title.
				var commonStringValue = new StringValueWrapper("");

                this._grdIssuers = new MVCViewGrid("Community.Certificatekb.RecognizedCertificateGenericDataEdit.grdIssuers")
                {
                    Controller = this,
                    Id = "grdIssuers",
                    ValueNode = () =>
                    {
                        // Because this is a lambda, the collection is read when the grid asks for
                        // its value, not here; CurrentRecognizedCertificate must have a value by
                        // then.
                        return this.Model.CurrentRecognizedCertificate.Value.CertificateIssuers;
                    },
                    HelpText = commonStringValue,
                    Title = commonStringValue,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };
				// The selection column has no sort link and a fixed 5% width; its Id is the
				// HeaderId that every row's check cell points back to.
				var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdIssuers_thCheck",
                    Text = new StringValueWrapper(String.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("5%")
                };
				this._grdIssuers.HeaderColumns.Add(checkHeaderColumn);
				var tdIssuerCol = new MVCViewGridHeaderColumn("Community.Certificatekb.RecognizedCertificateGenericDataEdit.grdIssuers_tdIssuerCol")
                {
                    Id = "grdIssuers_thIssuerCol",
                    Text = new StringValueWrapper("Issuer"),
                    DisplayOrderBy = false
                };
				this._grdIssuers.HeaderColumns.Add(tdIssuerCol);
                // Called once per issuer with its index, which goes into each element id so ids
                // stay unique per row, e.g. row 2 gets checkbox "grdIssuers_chkCheck_2". All
                // checkboxes share one Name, so a post carries them as a single multi-valued
                // field.
                MVCViewGridRowCreator<RecognizedCertificateIssuersModelValueNode> gridRowCreator = new MVCViewGridRowCreator<RecognizedCertificateIssuersModelValueNode>((rowIdxIssuers, item) =>
                {
                    var row = new MVCViewGridRow(this._grdIssuers, rowIdxIssuers)
                    {
                        Controller = this,
                        IsVisible = this._grdIssuers.IsVisible
                    };
			        
			        var colcheck = new MVCViewGridColumn(row)
                    {
                        Id = "grdIssuers_tdCheck",
                        HeaderId = "grdIssuers_thCheck",
                        CssClass = "GridSelectionCell"
                    };
                    row.Columns.Add(colcheck);
			        colcheck.Elements.Add(new MVCViewCheckBox
                    {
                        Id = String.Format("grdIssuers_chkCheck_{0}", rowIdxIssuers),
                        IsVisible = BooleanValueWrapper.TRUE,
                        Name = "grdIssuers_chkCheck",
                        IsChecked = Model.CertificateIssuersId.HasValue ? Model.CertificateIssuersId.Value.Any(obj=>obj.Value.Equals(item.Value.Id.Value)) : false,
                        Controller = this
                    });
			        // The hidden field posts each row's Id under one shared name next to its
			        // checkbox.
			        colcheck.Elements.Add(new MVCViewHidden
                    {
                        Id = String.Format("grdIssuers_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxIssuers),
                        Name = "grdIssuers_hdfRowValue",
                        Value = item.Value.Id,
                        Controller = this
                    });
			        var coltdIssuerCol = new MVCViewGridColumn(row)
                    {
                        Id = "grdIssuerstd_thIssuerCol",
                        HeaderId = "grdIssuers_thIssuerCol"
                    };
                    row.Columns.Add(coltdIssuerCol);
			        coltdIssuerCol.Elements.Add(this.InitializeIssuerColValueElement(coltdIssuerCol, item, rowIdxIssuers));
return row;
                });

                // The collection is passed here as evaluated now, whereas ValueNode above re-reads
                // it on each call; gridRowCreator turns each of its items into a row.
                this._grdIssuers.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<RecognizedCertificateIssuersModelValueNode, RecognizedCertificateIssuersModel>(this.Model.CurrentRecognizedCertificate.Value.CertificateIssuers, gridRowCreator);
                MVCViewElementNodeIdentifier newNodeIdentifier = null;
                // Naming the collection's node "grdIssuers" ties the model node to this grid; the
                // identifier's Label then becomes the grid label's text.
                newNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRecognizedCertificate.Value.CertificateIssuers);
                newNodeIdentifier.Name = "grdIssuers";
                this.Model.CurrentRecognizedCertificate.Value.CertificateIssuers.NodeId = newNodeIdentifier;
                var grdIssuersLabel = new MVCViewLabel(
                    "Community.Certificatekb.RecognizedCertificateGenericDataEdit.grdIssuers"
			        )
                {
                    Id = "IssuersLabel",
                    Controller = this,
                    Text = newNodeIdentifier.Label
                };

                this._grdIssuers.AssociatedLabel = grdIssuersLabel;
				ViewData["grdIssuers"] = this._grdIssuers;
            }
        }
        
        /// <summary>
        /// Builds the read-only issuer text for one row. Text is set only when both the item and
        /// its Issuer have values and is null otherwise, while ValueNode still points at
        /// item.Value.Issuer for later reads.
        /// </summary>
        public virtual MVCViewSpan InitializeIssuerColValueElement(MVCViewElement issuerColColumn, RecognizedCertificateIssuersModelValueNode item, int rowIdxIssuers)
        {
            var spnIssuerColValue = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("grdIssuers_tdIssuerCol_spnIssuerColValue_{0}", rowIdxIssuers),
                ValueNode = () => item.Value.Issuer,
                ParentElement = issuerColColumn,
                Text = item.HasValue && item.Value.Issuer.HasValue ? item.Value.Issuer : null
            };

			// For a format wrapper, each argument becomes an entry with an empty DisplayName, and
			// a missing value becomes an empty string. Two arguments, the second without a value,
			// serialize to [{DisplayName:"", Value:x}, {DisplayName:"", Value:""}] in the
			// data-sentencevalues attribute.
			if(spnIssuerColValue.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormatValueWrapper = spnIssuerColValue.Text as StringFormatValueWrapper;
				foreach(var valueWrapper in stringFormatValueWrapper.Values)
				{
					sentenceValues.Add(new { DisplayName = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
				}
				spnIssuerColValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}                
            // The issuer's node gets an identifier named after this span's id, but only when the
            // item has a value and the issuer is non-null and enabled; other rows leave the node's
            // NodeId unchanged.
            if (item.HasValue && item.Value.Issuer != null && item.Value.Issuer.IsEnabled)
            {
                var newIssuerNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Issuer);
                newIssuerNodeIdentifier.Name = string.Format("grdIssuers_tdIssuerCol_spnIssuerColValue_{0}", rowIdxIssuers);
                item.Value.Issuer.NodeId = newIssuerNodeIdentifier;
            }
            return spnIssuerColValue;
        }

        public virtual void InitializeAddIssuerButtonElement()
        {
			if (this._btnAddIssuerButton == null)
            {
                // "Add" serves as button text, title and help text at once.
                var commonStringValue = new StringValueWrapper("Add");
                this._btnAddIssuerButton = new MVCViewButton("Community.Certificatekb.RecognizedCertificateGenericDataEdit.btnAddIssuerButton")
                {
                    Controller = this,
                    Id = "btnAddIssuerButton",
                    HelpText = commonStringValue,
                    Title = commonStringValue,
                    Text = commonStringValue
                };
				
				// The same sentence-values serialization as the issuer span, applied to the button
				// text.
				if(this._btnAddIssuerButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._btnAddIssuerButton.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { DisplayName = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					this._btnAddIssuerButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}                
                // Clicking opens the "AddIssuerModal" dialog, 400 wide and 220 high, loading the
                // Index action of the AddIssuer controller in the Support area; Esc does not close
                // it, and its title is shown.
                this._btnAddIssuerButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                {
					ModalDialogId = "AddIssuerModal",
					DialogHeight = 220,
					DialogWidth = 400,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Support",
					ControllerName = "AddIssuer",
					ActionName = "Index"
                });
				ViewData["btnAddIssuerButton"] = this._btnAddIssuerButton;
            }
        }

        public virtual void InitializeRemoveIssuerButtonElement()
        {
			if (this._btnRemoveIssuerButton == null)
            {
                // "Remove" serves as button text, title and help text at once.
                var commonStringValue = new StringValueWrapper("Remove");
                this._btnRemoveIssuerButton = new MVCViewButton("Community.Certificatekb.RecognizedCertificateGenericDataEdit.btnRemoveIssuerButton")
                {
                    Controller = this,
                    Id = "btnRemoveIssuerButton",
                    HelpText = commonStringValue,
                    Title = commonStringValue,
                    Text = commonStringValue
                };
				
				if(this._btnRemoveIssuerButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._btnRemoveIssuerButton.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new { DisplayName = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					this._btnRemoveIssuerButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}                
                // Clicking posts back by Ajax to RemoveIssuer on this controller's own area and
                // controller. BypassFormSubmit is false so the form, including the checked
                // grdIssuers_chkCheck boxes, is submitted, and BlockForm blocks the form during
                // the request.
                this._btnRemoveIssuerButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "RemoveIssuer",
					UseAjax = true,
					BlockForm = true
                });
				ViewData["btnRemoveIssuerButton"] = this._btnRemoveIssuerButton;
        		// The button is already in ViewData when it and the RemoveIssuer action key are
        		// handed to GetServiceActionConfiguration.
        		GetServiceActionConfiguration(new[]{"RecognizedCertificateGenericDataEdit.RemoveIssuer"}, this._btnRemoveIssuerButton);
            }
        }
    }
}
