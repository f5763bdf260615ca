/*
 * Builds, on demand, part of a view-element tree for a provider display form. The tree is a table
 * with CSS class Form under _fdsTSCFSP2Gen, its rows, their label, field and validation cells,
 * static labels, and a span that shows the current provider's InternalCertFilePath. Each
 * Initialize method creates its element only when its backing field is null and sets Controller,
 * Id and ParentElement. It then calls its children's initializers and adds the fields they set to
 * its own ChildElements or Cells. Children read the parent's field for ParentElement, so a parent
 * must be assigned before its children are created; InitializeTSCFSP2GenTSCTElement drives the
 * chain in that order. The fields are shared state of the partial class, so a repeated call to any
 * initializer leaves the existing element as it is.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    #region Using Directives
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Xml.Xsl;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Collections.Generic;
    using System.Web.Configuration;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using CommonLibrary = Fenlalio.CommonLibrary.Common;
    #endregion Using Directives

    //-----------------------------------------------------------------------------
    //Type:           TSAProviderDisplayControllerGenerated (class)
    //File:           TSAProviderDisplayControllerGenerated.cs
    //-----------------------------------------------------------------------------
    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderDisplayModel>
    {
        #region Methods

        #region FDSTSCFSP2Gen Methods

        #region FDSTSCFSP2GenTSCTTSCR1 Methods

        #region FDSTSCFSP2GenTSCTTSCR1TSCC2 Methods

        /// <summary>
        /// Initializes the 'FDSTSCFSP2Gen_tblTSCT_trTSCR1_tdTSCC2_spnTSCPath' view element.
        /// </summary>
        public virtual void InitializeTSCFSP2GenTSCTTSCR1TSCC2TSCPathElement()
        {
            //Create element if it doesn't already exist
            if (this._fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2SpnTSCPath == null)
            {
                // The null guard means this span is built once per controller instance. ValueNode
                // is a lambda, so it reads Model.CurrentTSAProvider each time it is invoked, while
                // Text below is read once, at creation. ParentElement reads the field-cell field,
                // which InitializeTSCFSP2GenTSCTTSCR1TSCC2Element assigns before it calls this
                // method.
                this._fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2SpnTSCPath = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"fdsTSCFSP2Gen_tblTSCT_trTSCR1_tdTSCC2_spnTSCPath",
                    ValueNode = () => { return Model.CurrentTSAProvider.Value.InternalCertFilePath; },
                    ParentElement = (MVCViewElement)_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2
                };

                // Text is a snapshot taken now: the path wrapper itself when both the provider and
                // its path have values, otherwise null. With no current provider, for example, the
                // span starts with null Text, and both the sentence step and the node-id step
                // below are skipped.
                _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2SpnTSCPath.Text = Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.InternalCertFilePath.HasValue ? Model.CurrentTSAProvider.Value.InternalCertFilePath as IValueWrapper<string> : null;

                // The type test fails for a null Text, so this block runs only when the path
                // wrapper is a StringFormatValueWrapper. Its Values are turned into a list of
                // Key/Value objects and stored on the span as an attribute.
                if (_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2SpnTSCPath.Text is StringFormatValueWrapper stringFormatValue)
                {
                    List<object> sentenceValues = new List<object>();

                    foreach (var sentence in stringFormatValue.Values)
                    {
                        // Key is always empty, and a value without HasValue is written as an empty
                        // string, so the list has exactly one entry per value. For Values ["a", no
                        // value] the list gets two entries whose Values are "a" and an empty
                        // string.
                        sentenceValues.Add(new { Key = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty});
                    }
                        
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute. Assigning
                    // by key replaces any earlier data-sentencevalues attribute on this span.
                    _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2SpnTSCPath.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Unlike the Text assignment above, this tests the path for null and IsEnabled
                // rather than for HasValue. A path that is not enabled therefore still gets a span
                // but no node identifier.
                if (Model.CurrentTSAProvider.HasValue && Model.CurrentTSAProvider.Value.InternalCertFilePath != null && Model.CurrentTSAProvider.Value.InternalCertFilePath.IsEnabled)
                {
                    MVCViewElementNodeIdentifier n;
                    // The identifier wraps the model's path value and takes the same string as the
                    // span's Id for its Name. It is then stored back on that value as NodeId, so
                    // the model value carries this element's name.
                    n = new MVCViewElementNodeIdentifier(Model.CurrentTSAProvider.Value.InternalCertFilePath);
                    n.Name = @"fdsTSCFSP2Gen_tblTSCT_trTSCR1_tdTSCC2_spnTSCPath";

                    Model.CurrentTSAProvider.Value.InternalCertFilePath.NodeId = n;
                }
            }            
        }

        #endregion FDSTSCFSP2GenTSCTTSCR1TSCC2 Methods

        #endregion FDSTSCFSP2GenTSCTTSCR1 Methods

        #region FDSTSCFSP2GenTSCT Methods

        /// <summary>
        /// Initializes the 'FDSTSCFSP2Gen_tblTSCT' view element.
        /// </summary>
        public virtual void InitializeTSCFSP2GenTSCTElement()
        {
            //Create element if it doesn't already exist
            if (this._fdsTSCFSP2GenTblTSCT == null)
            {
                // The field is assigned before any row initializer runs, because each row reads
                // _fdsTSCFSP2GenTblTSCT for its ParentElement and would otherwise get null.
                // ChildElements is created here so the Add calls below have a collection to add
                // to.
                this._fdsTSCFSP2GenTblTSCT = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"fdsTSCFSP2Gen_tblTSCT",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = (MVCViewElement)_fdsTSCFSP2Gen
                
                    ,CssClass = "Form"
                };

                //Initialize child elements
                InitializeTSCFSP2GenTSCTTSCR1Element();
                // Each Add follows its initializer because it reads the field that initializer
                // sets; on a fresh controller, swapping them would add null. Rows go in as 1 to 4,
                // which is their order in ChildElements.
                _fdsTSCFSP2GenTblTSCT.ChildElements.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR1);
                InitializeTSCFSP2GenTSCTTSCR2Element();
                _fdsTSCFSP2GenTblTSCT.ChildElements.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR2);
                InitializeTSCFSP2GenTSCTTSCR3Element();
                _fdsTSCFSP2GenTblTSCT.ChildElements.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR3);
                InitializeTSCFSP2GenTSCTTSCR4Element();
                _fdsTSCFSP2GenTblTSCT.ChildElements.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR4);

            }            
        }

        #endregion FDSTSCFSP2GenTSCT Methods

        #region FDSTSCFSP2GenTSCTTSCR1 Methods

        /// <summary>
        /// Initializes the 'FDSTSCFSP2Gen_tblTSCT_trTSCR1' view element.
        /// </summary>
        public virtual void InitializeTSCFSP2GenTSCTTSCR1Element()
        {
            //Create element if it doesn't already exist
            if (this._fdsTSCFSP2GenTblTSCTTrTSCR1 == null)
            {
                // Rows get no ChildElements. Their cells go into a separate Cells collection,
                // created right after the row field is assigned so that the cell initializers can
                // read the row as their parent.
                this._fdsTSCFSP2GenTblTSCTTrTSCR1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"fdsTSCFSP2Gen_tblTSCT_trTSCR1",
                    ParentElement = (MVCViewElement)_fdsTSCFSP2GenTblTSCT
                };

                // The collection must exist before the Add calls below; on a null Cells those
                // calls would throw a NullReferenceException.
                this._fdsTSCFSP2GenTblTSCTTrTSCR1.Cells = new MVCViewTableCellCollection();

                //Initialize child elements
                InitializeTSCFSP2GenTSCTTSCR1TSCC1Element();
                // Cells are added in the order label, field, validation, and each Add follows the
                // initializer that sets its field.
                _fdsTSCFSP2GenTblTSCTTrTSCR1.Cells.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1);
                InitializeTSCFSP2GenTSCTTSCR1TSCC2Element();
                _fdsTSCFSP2GenTblTSCTTrTSCR1.Cells.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2);
                InitializeTSCFSP2GenTSCTTSCR1TSCC3Element();
                _fdsTSCFSP2GenTblTSCTTrTSCR1.Cells.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC3);
            }            
        }

        #endregion FDSTSCFSP2GenTSCTTSCR1 Methods

        #region FDSTSCFSP2GenTSCTTSCR1TSCC1 Methods

        /// <summary>
        /// Initializes the 'FDSTSCFSP2Gen_tblTSCT_trTSCR1_tdTSCC1' view element.
        /// </summary>
        public virtual void InitializeTSCFSP2GenTSCTTSCR1TSCC1Element()
        {
            //Create element if it doesn't already exist
            if (this._fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1 == null)
            {
                // Label cell; its single child is the static label that
                // InitializeTSADigitalCertificatePathGenElement creates.
                this._fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsTSCFSP2Gen_tblTSCT_trTSCR1_tdTSCC1",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = (MVCViewElement)_fdsTSCFSP2GenTblTSCTTrTSCR1
                
                    ,CssClass = "Label"
                };

                //Initialize child elements
                InitializeTSADigitalCertificatePathGenElement();
                _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1.ChildElements.Add(this._lblTSADigitalCertificatePathGen);

            }            
        }

        /// <summary>
        /// Initializes the 'lblTSADigitalCertificatePathGen' view element.
        /// </summary>
        public virtual void InitializeTSADigitalCertificatePathGenElement()
        {
            //Create element if it doesn't already exist
            if (this._lblTSADigitalCertificatePathGen == null)
            {
                // One StringValueWrapper instance is shared by HelpText, Title and Text, so all
                // three carry the same sentence.
                IValueWrapper<string> lblTSADigitalCertificatePathGenSentence = new StringValueWrapper(@"TSA Digital Certificate Path:");

                // ParentElement reads the label-cell field, which its caller assigns before
                // calling this method. A label created by a direct call, before that cell exists,
                // would keep a null parent, because the null guard never rebuilds it.
                this._lblTSADigitalCertificatePathGen = new MVCViewLabel(@"Community.Tsaproxy.TSAProviderDisplay.lblTSADigitalCertificatePathGen")
                {
                    Controller = this,
                    Id = @"lblTSADigitalCertificatePathGen",
                    ParentElement = (MVCViewElement)_fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1,
                    HelpText = lblTSADigitalCertificatePathGenSentence,
                    Title = lblTSADigitalCertificatePathGenSentence,
                    Text = lblTSADigitalCertificatePathGenSentence
                };

                // Runs only if the label's Text is a StringFormatValueWrapper, and writes
                // data-sentencevalues the same way the path span does.
                if (_lblTSADigitalCertificatePathGen.Text is StringFormatValueWrapper stringFormatValue)
                {
                    List<object> sentenceValues = new List<object>();

                    foreach (var sentence in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty});
                    }
                        
                    _lblTSADigitalCertificatePathGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }            
        }

        #endregion FDSTSCFSP2GenTSCTTSCR1TSCC1 Methods

        #region FDSTSCFSP2GenTSCTTSCR1TSCC2 Methods

        /// <summary>
        /// Initializes the 'FDSTSCFSP2Gen_tblTSCT_trTSCR1_tdTSCC2' view element.
        /// </summary>
        public virtual void InitializeTSCFSP2GenTSCTTSCR1TSCC2Element()
        {
            //Create element if it doesn't already exist
            if (this._fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2 == null)
            {
                // Field cell; it is assigned before the path span initializer runs, because the
                // span takes this field as its ParentElement.
                this._fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsTSCFSP2Gen_tblTSCT_trTSCR1_tdTSCC2",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = (MVCViewElement)_fdsTSCFSP2GenTblTSCTTrTSCR1
                
                    ,CssClass = "Field"
                };

                //Initialize child elements
                InitializeTSCFSP2GenTSCTTSCR1TSCC2TSCPathElement();
                // The span is added even when its Text is null, which happens when no provider or
                // no path value is present.
                _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2.ChildElements.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2SpnTSCPath);

            }            
        }

        #endregion FDSTSCFSP2GenTSCTTSCR1TSCC2 Methods

        #region FDSTSCFSP2GenTSCTTSCR1TSCC3 Methods

        /// <summary>
        /// Initializes the 'FDSTSCFSP2Gen_tblTSCT_trTSCR1_tdTSCC3' view element.
        /// </summary>
        public virtual void InitializeTSCFSP2GenTSCTTSCR1TSCC3Element()
        {
            //Create element if it doesn't already exist
            if (this._fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC3 == null)
            {
                // Validation cell; unlike the label and field cells, it gets no ChildElements
                // collection and no children here.
                this._fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsTSCFSP2Gen_tblTSCT_trTSCR1_tdTSCC3",
                    ParentElement = (MVCViewElement)_fdsTSCFSP2GenTblTSCTTrTSCR1
                
                    ,CssClass = "Validation"
                };

            }            
        }

        #endregion FDSTSCFSP2GenTSCTTSCR1TSCC3 Methods

        #region FDSTSCFSP2GenTSCTTSCR2 Methods

        /// <summary>
        /// Initializes the 'FDSTSCFSP2Gen_tblTSCT_trTSCR2' view element.
        /// </summary>
        public virtual void InitializeTSCFSP2GenTSCTTSCR2Element()
        {
            //Create element if it doesn't already exist
            if (this._fdsTSCFSP2GenTblTSCTTrTSCR2 == null)
            {
                // Second row, built the same way as the first: the row field first, then a fresh
                // Cells collection, then three cells.
                this._fdsTSCFSP2GenTblTSCTTrTSCR2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"fdsTSCFSP2Gen_tblTSCT_trTSCR2",
                    ParentElement = (MVCViewElement)_fdsTSCFSP2GenTblTSCT
                };

                this._fdsTSCFSP2GenTblTSCTTrTSCR2.Cells = new MVCViewTableCellCollection();

                //Initialize child elements
                InitializeTSCFSP2GenTSCTTSCR2TSCC4Element();
                // Label, field and validation cells for the certificate alias are added in that
                // order, each right after its initializer sets the field.
                _fdsTSCFSP2GenTblTSCTTrTSCR2.Cells.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4);
                InitializeTSCFSP2GenTSCTTSCR2TSCC5Element();
                _fdsTSCFSP2GenTblTSCTTrTSCR2.Cells.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5);
                InitializeTSCFSP2GenTSCTTSCR2TSCC6Element();
                _fdsTSCFSP2GenTblTSCTTrTSCR2.Cells.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC6);
            }            
        }

        #endregion FDSTSCFSP2GenTSCTTSCR2 Methods

        #region FDSTSCFSP2GenTSCTTSCR2TSCC4 Methods

        /// <summary>
        /// Initializes the 'FDSTSCFSP2Gen_tblTSCT_trTSCR2_tdTSCC4' view element.
        /// </summary>
        public virtual void InitializeTSCFSP2GenTSCTTSCR2TSCC4Element()
        {
            //Create element if it doesn't already exist
            if (this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4 == null)
            {
                // Label cell of the second row; it holds only the alias label.
                this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsTSCFSP2Gen_tblTSCT_trTSCR2_tdTSCC4",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = (MVCViewElement)_fdsTSCFSP2GenTblTSCTTrTSCR2
                
                    ,CssClass = "Label"
                };

                //Initialize child elements
                InitializeTSACertificateAliasGenElement();
                _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4.ChildElements.Add(this._lblTSACertificateAliasGen);

            }            
        }

        /// <summary>
        /// Initializes the 'lblTSACertificateAliasGen' view element.
        /// </summary>
        public virtual void InitializeTSACertificateAliasGenElement()
        {
            //Create element if it doesn't already exist
            if (this._lblTSACertificateAliasGen == null)
            {
                // Same pattern as the certificate path label: a single wrapper serves as HelpText,
                // Title and Text.
                IValueWrapper<string> lblTSACertificateAliasGenSentence = new StringValueWrapper(@"TSA Certificate Alias:");

                this._lblTSACertificateAliasGen = new MVCViewLabel(@"Community.Tsaproxy.TSAProviderDisplay.lblTSACertificateAliasGen")
                {
                    Controller = this,
                    Id = @"lblTSACertificateAliasGen",
                    ParentElement = (MVCViewElement)_fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4,
                    HelpText = lblTSACertificateAliasGenSentence,
                    Title = lblTSACertificateAliasGenSentence,
                    Text = lblTSACertificateAliasGenSentence
                };

                // As with the other label, this runs only when Text is a StringFormatValueWrapper,
                // and then stores the sentence values as data-sentencevalues.
                if (_lblTSACertificateAliasGen.Text is StringFormatValueWrapper stringFormatValue)
                {
                    List<object> sentenceValues = new List<object>();

                    foreach (var sentence in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = sentence.HasValue ? sentence.Value : string.Empty});
                    }
                        
                    _lblTSACertificateAliasGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }            
        }

        #endregion FDSTSCFSP2GenTSCTTSCR2TSCC4 Methods

        #region FDSTSCFSP2GenTSCTTSCR2TSCC5 Methods

        /// <summary>
        /// Initializes the 'FDSTSCFSP2Gen_tblTSCT_trTSCR2_tdTSCC5' view element.
        /// </summary>
        public virtual void InitializeTSCFSP2GenTSCTTSCR2TSCC5Element()
        {
            //Create element if it doesn't already exist
            if (this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5 == null)
            {
                // Field cell for the alias; it is assigned before the alias span initializer runs,
                // so the span can read it as its parent.
                this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsTSCFSP2Gen_tblTSCT_trTSCR2_tdTSCC5",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = (MVCViewElement)_fdsTSCFSP2GenTblTSCTTrTSCR2
                
                    ,CssClass = "Field"
                };

                //Initialize child elements
                InitializeTSCFSP2GenTSCTTSCR2TSCC5TSCCertAliasElement();
                // Adds the alias span only after its initializer has set the field, so the value
                // added is the newly built element and not null.
                _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5.ChildElements.Add(this._fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5SpnTSCCertAlias);

            }            
        }

        #endregion FDSTSCFSP2GenTSCTTSCR2TSCC5 Methods
        #endregion FDSTSCFSP2Gen Methods
        #endregion Methods
    }
}
