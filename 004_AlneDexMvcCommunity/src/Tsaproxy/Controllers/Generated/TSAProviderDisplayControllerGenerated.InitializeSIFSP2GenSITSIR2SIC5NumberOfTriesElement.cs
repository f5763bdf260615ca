/*
 * Builds part of the view-element tree for a TSA provider display form. It covers table rows SIR3
 * and SIR4, their cells, a label, and spans bound to the NumberOfTries and TimeStampMode values.
 * Each Initialize method creates its element only while the backing field is null, then sets
 * Controller, Id, CSS class and ParentElement. Container methods create their Cells or
 * ChildElements collection first, call each child initializer, and only then add that child's
 * field, so the Add receives the freshly built element. Value-bound spans copy the current model
 * value into Text and, when the node is enabled, give the model node a NodeId carrying the span's
 * Id.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Collections.Generic;


    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<TSAProviderDisplayModel>
    {
        //note: node
        #region Tsaproxy.TSAProviderDisplay.NumberOfTries Number of tries

        /*
        * Sets default values for element NumberOfTries.
        */
        public virtual void InitializeSIFSP2GenSITSIR2SIC5NumberOfTriesElement()
        {
            // The null guard makes repeated calls no-ops, so the span keeps the Text taken from
            // the model on the first call.
            if (_fdsSIFSP2GenTblSITTrSIR2TdSIC5SpnNumberOfTries == null)
            {

                // ValueNode is a deferred lambda that reads Model.CurrentTSAProvider.Value
                // whenever it is invoked, while Text below is a one-time snapshot. ParentElement
                // takes the SIC5 cell field as it is at this moment.
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5SpnNumberOfTries = new MVCViewSpan( )
                {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_spnNumberOfTries",
                    ValueNode = () => Model.CurrentTSAProvider.Value.NumberOfTries,
                    
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR2TdSIC5,
                };
                // Text gets the NumberOfTries wrapper only when a provider is present and the
                // wrapper has a value; a missing provider or an empty NumberOfTries both give
                // null.
                _fdsSIFSP2GenTblSITTrSIR2TdSIC5SpnNumberOfTries.Text = (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.NumberOfTries.HasValue ? Model.CurrentTSAProvider.Value.NumberOfTries : null);

                // Runs only when Text is a StringFormatValueWrapper, and leaves the attribute
                // unset otherwise.
                if (_fdsSIFSP2GenTblSITTrSIR2TdSIC5SpnNumberOfTries.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new  List<object>();
                    StringFormatValueWrapper format = _fdsSIFSP2GenTblSITTrSIR2TdSIC5SpnNumberOfTries.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in format.Values)
                    {
                        // Each format value becomes one entry with an empty orderValue, and a
                        // value-less item becomes an empty string. For example, items "3" and an
                        // empty wrapper give [{orderValue:"",value:"3"},{orderValue:"",value:""}].
                        sentenceValues.Add(new { orderValue = string.Empty, value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    // The serialized list is stored in the span's data-sentencevalues attribute.
                    _fdsSIFSP2GenTblSITTrSIR2TdSIC5SpnNumberOfTries.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Tests the wrapper against null rather than HasValue, so an enabled NumberOfTries
                // node with no value still receives a NodeId.
                if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.NumberOfTries != null && Model.CurrentTSAProvider.Value.NumberOfTries.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new  MVCViewElementNodeIdentifier( Model.CurrentTSAProvider.Value.NumberOfTries);
                    // The identifier name equals the span's Id, which ties the model node to this
                    // span.
                    nodeId.Name = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC5_spnNumberOfTries";
                    Model.CurrentTSAProvider.Value.NumberOfTries.NodeId = nodeId;
                }
            }
        } //method: _fdsSIFSP2GenTblSITTrSIR2TdSIC5SpnNumberOfTries

        #endregion //element

        #region Tsaproxy.Tsaproxy.TSAProviderDisplay.SIFSP2Gen.SIT.SIR2.SIC6 [td] *** Empty ***


        /*
         * Sets default values for element SIC6.
        */
        public virtual void InitializeSIFSP2GenSITSIR2SIC6Element()
        {

            if (_fdsSIFSP2GenTblSITTrSIR2TdSIC6 == null)
            {
                // A leaf cell with the Validation class and no child collection; it is the third
                // cell of row SIR2.
                _fdsSIFSP2GenTblSITTrSIR2TdSIC6 = new MVCViewTableCell() { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC6", CssClass = "Validation", ParentElement = _fdsSIFSP2GenTblSITTrSIR2};
            }
        } //method: _fdsSIFSP2GenTblSITTrSIR2TdSIC6

        #endregion //cell

        #region Tsaproxy.Tsaproxy.TSAProviderDisplay.SIFSP2Gen.SIT.SIR3 [tr] Timestamp mode


        /*
         * Sets default values for element SIR3.
        */
        public virtual void InitializeSIFSP2GenSITSIR3Element()
        {
            if (_fdsSIFSP2GenTblSITTrSIR3 == null)
            {
                // The row's parent is the SIT table field, and the row is built empty before its
                // cells are attached.
                _fdsSIFSP2GenTblSITTrSIR3 = new MVCViewTableRow() { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR3", ParentElement = _fdsSIFSP2GenTblSIT};

                // The Cells collection must exist before the Add calls below. The call order fixes
                // the cell order as SIC7, SIC8, SIC9.
                _fdsSIFSP2GenTblSITTrSIR3.Cells = new MVCViewTableCellCollection( );


                InitializeSIFSP2GenSITSIR3SIC7Element();

                _fdsSIFSP2GenTblSITTrSIR3.Cells.Add(_fdsSIFSP2GenTblSITTrSIR3TdSIC7);

                InitializeSIFSP2GenSITSIR3SIC8Element();

                _fdsSIFSP2GenTblSITTrSIR3.Cells.Add(_fdsSIFSP2GenTblSITTrSIR3TdSIC8);

                InitializeSIFSP2GenSITSIR3SIC9Element();

                _fdsSIFSP2GenTblSITTrSIR3.Cells.Add(_fdsSIFSP2GenTblSITTrSIR3TdSIC9);
            }
        } //method: _fdsSIFSP2GenTblSITTrSIR3
        #endregion //element

        #region Tsaproxy.Tsaproxy.TSAProviderDisplay.SIFSP2Gen.SIT.SIR3.SIC7 TS mode


        /*
         * Sets default values for element SIC7.
        */
        public virtual void InitializeSIFSP2GenSITSIR3SIC7Element()
        {
            if (_fdsSIFSP2GenTblSITTrSIR3TdSIC7 == null)
            {
                // The Label-class cell of row SIR3, which holds the TS Mode label.
                _fdsSIFSP2GenTblSITTrSIR3TdSIC7 = new MVCViewTableCell() { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR3_tdSIC7", CssClass = "Label", ParentElement = _fdsSIFSP2GenTblSITTrSIR3};
                // The child collection is created before InitializeTSModeGenElement, so the label
                // can be added right after it is built.
                _fdsSIFSP2GenTblSITTrSIR3TdSIC7.ChildElements = new MVCViewElementCollection<MVCViewElement>( );

                InitializeTSModeGenElement();

                _fdsSIFSP2GenTblSITTrSIR3TdSIC7.ChildElements.Add(_lblTSModeGen);
            }
        } //method: _fdsSIFSP2GenTblSITTrSIR3TdSIC7

        #endregion //cell

        #region Tsaproxy.Tsaproxy.TSAProviderDisplay.SIFSP2Gen.SIT.SIR3.SIC7.lblTSModeGen TS Mode:

        /*
         * Sets default values for element lblTSModeGen.
        */
        public virtual void InitializeTSModeGenElement()
        {
            if (_lblTSModeGen == null)
            {
                // One StringValueWrapper instance is shared by HelpText, Title and Text, so all
                // three carry the same literal.
                var text = new StringValueWrapper("TS Mode:");
                _lblTSModeGen = new MVCViewLabel( "Community.Tsaproxy.TSAProviderDisplay.lblTSModeGen" )
                {
                    Controller = this,
                    Id = "lblTSModeGen",
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR3TdSIC7,

                    HelpText = text,
                    Title = text,
                    Text = text,
                };
                // Same data-sentencevalues step as for the spans, applied only if the label's Text
                // is a format wrapper.
                if (_lblTSModeGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new  List<object>( );
                    StringFormatValueWrapper format = _lblTSModeGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in format.Values)
                    {
                        sentenceValues.Add(new { orderValue = string.Empty, value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    _lblTSModeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion //element

        #region Tsaproxy.Tsaproxy.TSAProviderDisplay.SIFSP2Gen.SIT.SIR3.SIC8 [td:Field] TS mode


        /*
         * Sets default values for element SIC8.
        */
        public virtual void InitializeSIFSP2GenSITSIR3SIC8Element()
        {
            if (_fdsSIFSP2GenTblSITTrSIR3TdSIC8 == null)
            {
                // The Field-class cell of row SIR3, which wraps the TimeStampMode span.
                _fdsSIFSP2GenTblSITTrSIR3TdSIC8 = new MVCViewTableCell() { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR3_tdSIC8", CssClass = "Field", ParentElement = _fdsSIFSP2GenTblSITTrSIR3};
                _fdsSIFSP2GenTblSITTrSIR3TdSIC8.ChildElements = new MVCViewElementCollection<MVCViewElement>( );

                InitializeSIFSP2GenSITSIR3SIC8TimeStampModeElement();

                _fdsSIFSP2GenTblSITTrSIR3TdSIC8.ChildElements.Add(_fdsSIFSP2GenTblSITTrSIR3TdSIC8SpnTimeStampMode);
            }
        } //method: _fdsSIFSP2GenTblSITTrSIR3TdSIC8

        #endregion //cell

        //note: node
        #region Tsaproxy.TSAProviderDisplay.TimeStampMode Time stamp mode

        /*
        * Sets default values for element TimeStampMode.
        */
        public virtual void InitializeSIFSP2GenSITSIR3SIC8TimeStampModeElement()
        {
            if (_fdsSIFSP2GenTblSITTrSIR3TdSIC8SpnTimeStampMode == null)
            {
                // Adds the TimeStampModes screen code to IncludedScreenCodes; the span key built
                // below lives under that code.
                IncludedScreenCodes.AddIfNew("Community.Tsaproxy.TimeStampModes");
                // The span key is "Community.Tsaproxy.TimeStampModes." followed by the mode's
                // ToString. Without a provider or a mode value, the suffix is empty and the key
                // ends in the dot.
                _fdsSIFSP2GenTblSITTrSIR3TdSIC8SpnTimeStampMode = new MVCViewSpan( "Community.Tsaproxy.TimeStampModes." + (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.TimeStampMode.HasValue ? Model.CurrentTSAProvider.Value.TimeStampMode.Value.ToString() : string.Empty) )
                {
                    Controller = this,
                    Id = "fdsSIFSP2Gen_tblSIT_trSIR3_tdSIC8_spnTimeStampMode",
                    ValueNode = () => Model.CurrentTSAProvider.Value.TimeStampMode,
                    
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR3TdSIC8,
                };
                // Text snapshots the TimeStampMode wrapper only when a provider and a mode value
                // are both present; otherwise it is null.
                _fdsSIFSP2GenTblSITTrSIR3TdSIC8SpnTimeStampMode.Text = (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.TimeStampMode.HasValue ? Model.CurrentTSAProvider.Value.TimeStampMode : null);

                if (_fdsSIFSP2GenTblSITTrSIR3TdSIC8SpnTimeStampMode.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new  List<object>();
                    StringFormatValueWrapper format = _fdsSIFSP2GenTblSITTrSIR3TdSIC8SpnTimeStampMode.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in format.Values)
                    {
                        sentenceValues.Add(new { orderValue = string.Empty, value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    _fdsSIFSP2GenTblSITTrSIR3TdSIC8SpnTimeStampMode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Like the NumberOfTries case, an enabled TimeStampMode node gets a NodeId even
                // without a value, because the test is against null, not HasValue.
                if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.TimeStampMode != null && Model.CurrentTSAProvider.Value.TimeStampMode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new  MVCViewElementNodeIdentifier( Model.CurrentTSAProvider.Value.TimeStampMode);
                    nodeId.Name = "fdsSIFSP2Gen_tblSIT_trSIR3_tdSIC8_spnTimeStampMode";
                    Model.CurrentTSAProvider.Value.TimeStampMode.NodeId = nodeId;
                }
            }
        } //method: _fdsSIFSP2GenTblSITTrSIR3TdSIC8SpnTimeStampMode

        #endregion //element

        #region Tsaproxy.Tsaproxy.TSAProviderDisplay.SIFSP2Gen.SIT.SIR3.SIC9 [td] *** Empty ***


        /*
         * Sets default values for element SIC9.
        */
        public virtual void InitializeSIFSP2GenSITSIR3SIC9Element()
        {

            if (_fdsSIFSP2GenTblSITTrSIR3TdSIC9 == null)
            {
                // The trailing Validation-class cell of row SIR3, with no children.
                _fdsSIFSP2GenTblSITTrSIR3TdSIC9 = new MVCViewTableCell() { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR3_tdSIC9", CssClass = "Validation", ParentElement = _fdsSIFSP2GenTblSITTrSIR3};
            }
        } //method: _fdsSIFSP2GenTblSITTrSIR3TdSIC9

        #endregion //cell

        #region Tsaproxy.Tsaproxy.TSAProviderDisplay.SIFSP2Gen.SIT.SIR4 [tr] User Authentication


        /*
         * Sets default values for element SIR4.
        */
        public virtual void InitializeSIFSP2GenSITSIR4Element()
        {
            if (_fdsSIFSP2GenTblSITTrSIR4 == null)
            {
                // IsVisible wraps a delegate, so Model.IsExternal.Value.Value is read each time
                // visibility is evaluated rather than once here. The row shows only while that
                // flag is true.
                _fdsSIFSP2GenTblSITTrSIR4 = new MVCViewTableRow() { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR4", IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsExternal.Value.Value), ParentElement = _fdsSIFSP2GenTblSIT};
                // Cells are attached in the order SIC10, SIC11, SIC12, each added right after its
                // initializer runs.
                _fdsSIFSP2GenTblSITTrSIR4.Cells = new MVCViewTableCellCollection( );


                InitializeSIFSP2GenSITSIR4SIC10Element();

                _fdsSIFSP2GenTblSITTrSIR4.Cells.Add(_fdsSIFSP2GenTblSITTrSIR4TdSIC10);

                InitializeSIFSP2GenSITSIR4SIC11Element();

                _fdsSIFSP2GenTblSITTrSIR4.Cells.Add(_fdsSIFSP2GenTblSITTrSIR4TdSIC11);

                InitializeSIFSP2GenSITSIR4SIC12Element();

                _fdsSIFSP2GenTblSITTrSIR4.Cells.Add(_fdsSIFSP2GenTblSITTrSIR4TdSIC12);
            }
        } //method: _fdsSIFSP2GenTblSITTrSIR4
        #endregion //element

        #region Tsaproxy.Tsaproxy.TSAProviderDisplay.SIFSP2Gen.SIT.SIR4.SIC10 [td:Label] User Authentication


        /*
         * Sets default values for element SIC10.
        */
        public virtual void InitializeSIFSP2GenSITSIR4SIC10Element()
        {
            if (_fdsSIFSP2GenTblSITTrSIR4TdSIC10 == null)
            {
                // The Label-class first cell of row SIR4. Its only child is the element built by
                // InitializeUserAuthenticationP3GenElement.
                _fdsSIFSP2GenTblSITTrSIR4TdSIC10 = new MVCViewTableCell() { Controller = this, Id = "fdsSIFSP2Gen_tblSIT_trSIR4_tdSIC10", CssClass = "Label", ParentElement = _fdsSIFSP2GenTblSITTrSIR4};
                _fdsSIFSP2GenTblSITTrSIR4TdSIC10.ChildElements = new MVCViewElementCollection<MVCViewElement>( );

                InitializeUserAuthenticationP3GenElement();

                // Adds _chkUserAuthenticationP3Gen after its initializer has run, so the cell's
                // child list holds the created element.
                _fdsSIFSP2GenTblSITTrSIR4TdSIC10.ChildElements.Add(_chkUserAuthenticationP3Gen);
            }
        } //method: _fdsSIFSP2GenTblSITTrSIR4TdSIC10

        #endregion //cell
    }
}
