namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using ElementsTables = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
	
	/// <summary>
	/// This code was generated from a template. Changes may need to be made if additional features are required. 
	/// </summary>
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
    {
		
	    /// <summary>
        /// This method is a callback invoked for the initialization of the Label Element with Id solidarityFundLabel added/defined on the Default Layout of 
        ///  SpreadsheetGrid Grid.
        /// </summary>
		/// <param name="solidarityFundColColumn">The Element that holds this instance element.</param>
        /// <param name="item">The current value node being iterated for this element called.</param>
        /// <param name="rowIdxSpreadsheetGrid">The current value node index being iterated for this element called.</param>
        /// <returns>The built up grid view element.</returns>
        public virtual MVCViewLabel InitializeSolidarityFundLabelElement(MVCViewElement solidarityFundColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
		                    MVCViewLabel solidarityFundLabel = new MVCViewLabel()
                {
                    Controller = this, 
                    Id = string.Format("lblSolidarityFundLabel_{0}", rowIdxSpreadsheetGrid),
                    ValueNode = () => item.Value.SolidarityFund,
                    ParentElement = solidarityFundColColumn,
                    Text = item.HasValue && item.Value.SolidarityFund.HasValue ? item.Value.SolidarityFund : null,
					                        };
                    // Only format-style text gets the data-sentencevalues attribute. Each format
                    // value becomes one entry, and a missing value becomes an empty string, so the
                    // entries keep the same count and order as the placeholders.
                    if (solidarityFundLabel.Text is StringFormatValueWrapper)
                    {
                        var sentenceWords = new List<dynamic>();
                        var valueWrapper = solidarityFundLabel.Text as StringFormatValueWrapper;
                        foreach (var valueWord in valueWrapper.Values)
                        {
                            sentenceWords.Add(new
                            {
                                OriginalValue = string.Empty,
                                Value = valueWord.HasValue
                                            ? valueWord.Value
                                            : string.Empty
                            });
                        }

                        // Serialized for an HTML attribute, so the JSON can sit inside the
                        // attribute value as-is.
                        solidarityFundLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWords);
                    }
                                // The style is added through AddAttributes, keyed by a wrapper, so
                                // it is merged with the label's other attributes and not placed in
                                // Attributes.
                                solidarityFundLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
			                    // The node id is set only when the row has a value and the fund is
			                    // enabled. Its name repeats the label Id, so for row 3 both the
			                    // label and the value node carry "lblSolidarityFundLabel_3".
			                    // Disabled or empty funds keep whatever NodeId they already had.
			                    if (item.HasValue && item.Value.SolidarityFund != null && item.Value.SolidarityFund.IsEnabled)
                    {
                        var nodeId = new MVCViewElementNodeIdentifier(item.Value.SolidarityFund);
                        nodeId.Name = string.Format("lblSolidarityFundLabel_{0}", rowIdxSpreadsheetGrid);
                        item.Value.SolidarityFund.NodeId = nodeId;
                    }

                    return solidarityFundLabel;
        }
		
	    /// <summary>
        /// This method is a callback invoked for the initialization of the Label Element with Id subsistenceFundLabel added/defined on the Default Layout of 
        ///  SpreadsheetGrid Grid.
        /// </summary>
		/// <param name="subsistenceFundColColumn">The Element that holds this instance element.</param>
        /// <param name="item">The current value node being iterated for this element called.</param>
        /// <param name="rowIdxSpreadsheetGrid">The current value node index being iterated for this element called.</param>
        /// <returns>The built up grid view element.</returns>
        public virtual MVCViewLabel InitializeSubsistenceFundLabelElement(MVCViewElement subsistenceFundColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
		                    MVCViewLabel subsistenceFundLabel = new MVCViewLabel()
                {
                    Controller = this, 
                    Id = string.Format("lblSubsistenceFundLabel_{0}", rowIdxSpreadsheetGrid),
                    ValueNode = () => item.Value.SubsistenceFund,
                    ParentElement = subsistenceFundColColumn,
                    Text = item.HasValue && item.Value.SubsistenceFund.HasValue ? item.Value.SubsistenceFund : null,
					                        };
                    // Only format-style text gets the data-sentencevalues attribute. Each format
                    // value becomes one entry, and a missing value becomes an empty string, so the
                    // entries keep the same count and order as the placeholders.
                    if (subsistenceFundLabel.Text is StringFormatValueWrapper)
                    {
                        var sentenceWords = new List<dynamic>();
                        var valueWrapper = subsistenceFundLabel.Text as StringFormatValueWrapper;
                        foreach (var valueWord in valueWrapper.Values)
                        {
                            sentenceWords.Add(new
                            {
                                OriginalValue = string.Empty,
                                Value = valueWord.HasValue
                                            ? valueWord.Value
                                            : string.Empty
                            });
                        }

                        subsistenceFundLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWords);
                    }
                                // The style is added through AddAttributes, keyed by a wrapper, so
                                // it is merged with the label's other attributes and not placed in
                                // Attributes.
                                subsistenceFundLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
			                    // The node id is set only when the row has a value and the fund is
			                    // enabled. Its name repeats the label Id, so for row 3 both the
			                    // label and the value node carry "lblSubsistenceFundLabel_3".
			                    // Disabled or empty funds keep whatever NodeId they already had.
			                    if (item.HasValue && item.Value.SubsistenceFund != null && item.Value.SubsistenceFund.IsEnabled)
                    {
                        var nodeId = new MVCViewElementNodeIdentifier(item.Value.SubsistenceFund);
                        nodeId.Name = string.Format("lblSubsistenceFundLabel_{0}", rowIdxSpreadsheetGrid);
                        item.Value.SubsistenceFund.NodeId = nodeId;
                    }

                    return subsistenceFundLabel;
        }
		
	    /// <summary>
        /// This method is a callback invoked for the initialization of the Label Element with Id spreadsheetState0Label added/defined on the Default Layout of 
        ///  SpreadsheetGrid Grid.
        /// </summary>
		/// <param name="spreadsheetStateColColumn">The Element that holds this instance element.</param>
        /// <param name="item">The current value node being iterated for this element called.</param>
        /// <param name="rowIdxSpreadsheetGrid">The current value node index being iterated for this element called.</param>
        /// <returns>The built up grid view element.</returns>
        public virtual MVCViewLabel InitializeSpreadsheetState0LabelElement(MVCViewElement spreadsheetStateColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
		            // One wrapper is shared by HelpText, Title and Text, so the tooltip, title and
		            // visible text always show the same sentence.
		            StringValueWrapper sentence_ = new StringValueWrapper("Not Exists");
            // The constructor takes the label's resource key, and the Id adds the row index so
            // each row gets its own element, for example "lblSpreadsheetState0Label_2".
            MVCViewLabel spreadsheetState0Label = new MVCViewLabel("Community.Tendering.ContractInvoiceView.lblSpreadsheetState0Label@")
            {
                Controller = this, 
                Id = string.Format("lblSpreadsheetState0Label_{0}", rowIdxSpreadsheetGrid),
                IsVisible = new DelegateValueWrapper<bool?>(
                    () =>
                        {
                          // The lambda is evaluated when visibility is read, not here, so it
                          // follows the row's state at that moment. object.Equals compares the
                          // boxed values, so the label shows only for an exact NotExists match.
                          return object.Equals(item.Value.State.Value, SpreadsheetStateDataContract.NotExists);
                        }),
                        ParentElement = spreadsheetStateColColumn,
                      HelpText = sentence_,
                          Title = sentence_,
                          Text = sentence_
                          ,			};
            // This branch runs only if the text is a format wrapper, and sentence_ is a plain
            // StringValueWrapper. It is kept so these labels behave like the fund labels.
            if (spreadsheetState0Label.Text is StringFormatValueWrapper)
            {
                var sentenceWords = new List<dynamic>();
                var valueWrapper = spreadsheetState0Label.Text as StringFormatValueWrapper;
				foreach (var valueWord in valueWrapper.Values)
				{
					sentenceWords.Add(new { OriginalValue = string.Empty, Value = (valueWord.HasValue) ? valueWord.Value : string.Empty });
				}

                spreadsheetState0Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWords);
            }
                                // Red marks a failing state. The float keeps the label on the same
                                // line as its neighbours in the cell.
                                spreadsheetState0Label.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left;float: left; color: Red;");
			return spreadsheetState0Label;
        }
		
	    /// <summary>
        /// This method is a callback invoked for the initialization of the Label Element with Id spreadsheetState1Label added/defined on the Default Layout of 
        ///  SpreadsheetGrid Grid.
        /// </summary>
		/// <param name="spreadsheetStateColColumn">The Element that holds this instance element.</param>
        /// <param name="item">The current value node being iterated for this element called.</param>
        /// <param name="rowIdxSpreadsheetGrid">The current value node index being iterated for this element called.</param>
        /// <returns>The built up grid view element.</returns>
        public virtual MVCViewLabel InitializeSpreadsheetState1LabelElement(MVCViewElement spreadsheetStateColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
		            // One wrapper is shared by HelpText, Title and Text, so all three always
		            // match.
		            StringValueWrapper sentence_ = new StringValueWrapper("Successful Consultation");
            MVCViewLabel spreadsheetState1Label = new MVCViewLabel("Community.Tendering.ContractInvoiceView.lblSpreadsheetState1Label@")
            {
                Controller = this, 
                Id = string.Format("lblSpreadsheetState1Label_{0}", rowIdxSpreadsheetGrid),
                IsVisible = new DelegateValueWrapper<bool?>(
                    () =>
                        {
                          // Evaluated lazily like the other state labels. Only one of the four
                          // state labels in this column matches a given state, so exactly one is
                          // visible when the state is one of these four.
                          return object.Equals(item.Value.State.Value, SpreadsheetStateDataContract.SuccessfulConsultation);
                        }),
                        ParentElement = spreadsheetStateColColumn,
                      HelpText = sentence_,
                          Title = sentence_,
                          Text = sentence_
                          ,			};
            if (spreadsheetState1Label.Text is StringFormatValueWrapper)
            {
                var sentenceWords = new List<dynamic>();
                var valueWrapper = spreadsheetState1Label.Text as StringFormatValueWrapper;
				foreach (var valueWord in valueWrapper.Values)
				{
					sentenceWords.Add(new { OriginalValue = string.Empty, Value = (valueWord.HasValue) ? valueWord.Value : string.Empty });
				}

                spreadsheetState1Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWords);
            }
                                // Green marks the successful state.
                                spreadsheetState1Label.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left;float: left; color:#6eab27");
			return spreadsheetState1Label;
        }
		
	    /// <summary>
        /// This method is a callback invoked for the initialization of the Label Element with Id spreadsheetState2Label added/defined on the Default Layout of 
        ///  SpreadsheetGrid Grid.
        /// </summary>
		/// <param name="spreadsheetStateColColumn">The Element that holds this instance element.</param>
        /// <param name="item">The current value node being iterated for this element called.</param>
        /// <param name="rowIdxSpreadsheetGrid">The current value node index being iterated for this element called.</param>
        /// <returns>The built up grid view element.</returns>
        public virtual MVCViewLabel InitializeSpreadsheetState2LabelElement(MVCViewElement spreadsheetStateColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
		            // One wrapper is shared by HelpText, Title and Text, so all three always
		            // match.
		            StringValueWrapper sentence_ = new StringValueWrapper("Contributor Type Not Correspond");
            MVCViewLabel spreadsheetState2Label = new MVCViewLabel("Community.Tendering.ContractInvoiceView.lblSpreadsheetState2Label@")
            {
                Controller = this, 
                Id = string.Format("lblSpreadsheetState2Label_{0}", rowIdxSpreadsheetGrid),
                IsVisible = new DelegateValueWrapper<bool?>(
                    () =>
                        {
                          // The visibility test uses NationalBelongingCorrespondent, while the
                          // shown sentence comes from sentence_ above. Keep both in step if either
                          // changes, since the text is not derived from the state.
                          return object.Equals(item.Value.State.Value, SpreadsheetStateDataContract.NationalBelongingCorrespondent);
                        }),
                        ParentElement = spreadsheetStateColColumn,
                      HelpText = sentence_,
                          Title = sentence_,
                          Text = sentence_
                          ,			};
            if (spreadsheetState2Label.Text is StringFormatValueWrapper)
            {
                var sentenceWords = new List<dynamic>();
                var valueWrapper = spreadsheetState2Label.Text as StringFormatValueWrapper;
				foreach (var valueWord in valueWrapper.Values)
				{
					sentenceWords.Add(new { OriginalValue = string.Empty, Value = (valueWord.HasValue) ? valueWord.Value : string.Empty });
				}

                spreadsheetState2Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWords);
            }
                                // Red marks this state as a failing one, the same as NotExists.
                                spreadsheetState2Label.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left;float: left; color: Red;");
			return spreadsheetState2Label;
        }
		
	    /// <summary>
        /// This method is a callback invoked for the initialization of the Label Element with Id spreadsheetState3Label added/defined on the Default Layout of 
        ///  SpreadsheetGrid Grid.
        /// </summary>
		/// <param name="spreadsheetStateColColumn">The Element that holds this instance element.</param>
        /// <param name="item">The current value node being iterated for this element called.</param>
        /// <param name="rowIdxSpreadsheetGrid">The current value node index being iterated for this element called.</param>
        /// <returns>The built up grid view element.</returns>
        public virtual MVCViewLabel InitializeSpreadsheetState3LabelElement(MVCViewElement spreadsheetStateColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
		            // One wrapper is shared by HelpText, Title and Text, so all three always
		            // match.
		            StringValueWrapper sentence_ = new StringValueWrapper("Contributing Rate 57");
            MVCViewLabel spreadsheetState3Label = new MVCViewLabel("Community.Tendering.ContractInvoiceView.lblSpreadsheetState3Label@")
            {
                Controller = this, 
                Id = string.Format("lblSpreadsheetState3Label_{0}", rowIdxSpreadsheetGrid),
                IsVisible = new DelegateValueWrapper<bool?>(
                    () =>
                        {
                          // The visibility test uses TaxpayersListConsistence, while the shown
                          // sentence comes from sentence_ above. The text and the state are set
                          // independently.
                          return object.Equals(item.Value.State.Value, SpreadsheetStateDataContract.TaxpayersListConsistence);
                        }),
                        ParentElement = spreadsheetStateColColumn,
                      HelpText = sentence_,
                          Title = sentence_,
                          Text = sentence_
                          ,			};
            if (spreadsheetState3Label.Text is StringFormatValueWrapper)
            {
                var sentenceWords = new List<dynamic>();
                var valueWrapper = spreadsheetState3Label.Text as StringFormatValueWrapper;
				foreach (var valueWord in valueWrapper.Values)
				{
					sentenceWords.Add(new { OriginalValue = string.Empty, Value = (valueWord.HasValue) ? valueWord.Value : string.Empty });
				}

                spreadsheetState3Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWords);
            }
                                // Green, the same colour as the successful consultation label.
                                spreadsheetState3Label.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left;float: left; color:#6eab27");
			return spreadsheetState3Label;
        }
		
    }
}
