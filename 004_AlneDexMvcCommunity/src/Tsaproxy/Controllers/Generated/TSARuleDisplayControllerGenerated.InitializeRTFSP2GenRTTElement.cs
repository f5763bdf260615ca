/*
 * Builds part of the rule display's view-element tree on demand: a "Form" table under
 * _fdsRTFSP2Gen, its rows and cells, two labels and a span bound to the current rule's name. Every
 * Initialize method here builds its element only while its field is still null, setting Controller
 * and ParentElement. Container initializers then call their children's initializers and add the
 * resulting fields to ChildElements or Cells, so call order is display order. A parent's field
 * must be assigned before its children are initialized, because each child reads that field for
 * its ParentElement. The name span reads Model.CurrentTSARule, so Model must be available when it
 * runs.
 */
#pragma warning disable 108, 114, 436

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{    
/// <summary>
///  Base class for <see cref="AlneDex.Mvc.Community.Tsaproxy.Controllers.TSARuleDisplayController"/>. Derived classes
///  can override the methods. Adding new methods with the same name will hide the default implementation.
/// </summary>	
public abstract partial class TSARuleDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleDisplayModel>
{				

	
	/// <summary>
  /// Initializes ViewElement RTFSP2Gen_tblRTT
  /// </summary>
	public virtual void InitializeRTFSP2GenRTTElement()
	{
	  // The null guard makes repeat calls do nothing, so children are never added twice.
	  // ParentElement reads _fdsRTFSP2Gen at this moment, so if that field is still null the table
	  // gets a null parent.
	  if (_fdsRTFSP2GenTblRTT == null)
      {
  		   // Tables keep their rows in ChildElements, created empty here and filled by the steps
  		   // below.
  		   this._fdsRTFSP2GenTblRTT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
  			{
  				Controller = this, 
  				Id = "fdsRTFSP2Gen_tblRTT",
  				CssClass = "Form",

  				ParentElement = _fdsRTFSP2Gen,

          ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
  			};
		    
        // Each initializer must run before its Add, because the Add reads the field the
        // initializer assigns. The pairs add six rows in this order: RTR1, RTR2, RTR3, RTR31,
        // RTR4, RTR5. If an override does not assign its field, the Add receives whatever the
        // field holds.
        InitializeRTFSP2GenRTTRTR1Element();
  			this._fdsRTFSP2GenTblRTT.ChildElements.Add(_fdsRTFSP2GenTblRTTTrRTR1);

        InitializeRTFSP2GenRTTRTR2Element();
  			this._fdsRTFSP2GenTblRTT.ChildElements.Add(_fdsRTFSP2GenTblRTTTrRTR2);

        InitializeRTFSP2GenRTTRTR3Element();
  			this._fdsRTFSP2GenTblRTT.ChildElements.Add(_fdsRTFSP2GenTblRTTTrRTR3);

        InitializeRTFSP2GenRTTRTR31Element();
  			this._fdsRTFSP2GenTblRTT.ChildElements.Add(_fdsRTFSP2GenTblRTTTrRTR31);

        InitializeRTFSP2GenRTTRTR4Element();
  			this._fdsRTFSP2GenTblRTT.ChildElements.Add(_fdsRTFSP2GenTblRTTTrRTR4);

        InitializeRTFSP2GenRTTRTR5Element();
  			this._fdsRTFSP2GenTblRTT.ChildElements.Add(_fdsRTFSP2GenTblRTTTrRTR5);

      }
  		
  	}

  /// <summary>
  /// Initializes ViewElement RTFSP2Gen_tblRTT_trRTR1
  /// </summary>
	public virtual void InitializeRTFSP2GenRTTRTR1Element()
	{
	  // This guard returns an existing row unchanged, even when the table initializer calls it
	  // again.
	  if (_fdsRTFSP2GenTblRTTTrRTR1 == null)
      {
  		   // Rows take a Cells collection instead of ChildElements, so cells are added through
  		   // Cells below.
  		   this._fdsRTFSP2GenTblRTTTrRTR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
  			{
  				Controller = this, 
  				Id = "fdsRTFSP2Gen_tblRTT_trRTR1",

  				ParentElement = _fdsRTFSP2GenTblRTT,

          Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(),
  			};
		    
        // Builds the row's three cells in column order: the "Label" cell, the "Field" cell and the
        // "Validation" cell.
        InitializeRTFSP2GenRTTRTR1RTC1Element();
  			this._fdsRTFSP2GenTblRTTTrRTR1.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR1TdRTC1);

        InitializeRTFSP2GenRTTRTR1RTC2Element();
  			this._fdsRTFSP2GenTblRTTTrRTR1.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR1TdRTC2);

        InitializeRTFSP2GenRTTRTR1RTC3Element();
  			this._fdsRTFSP2GenTblRTTTrRTR1.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR1TdRTC3);

      }
  		
  	}

  /// <summary>
  /// Initializes ViewElement RTFSP2Gen_tblRTT_trRTR1_tdRTC1
  /// </summary>
	public virtual void InitializeRTFSP2GenRTTRTR1RTC1Element()
	{
		 // Cell initializers can be called on their own; if the row field is still null, this
		 // cell's ParentElement is null.
		 if (_fdsRTFSP2GenTblRTTTrRTR1TdRTC1 == null)
      {
  		   this._fdsRTFSP2GenTblRTTTrRTR1TdRTC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
  			{
  				Controller = this, 
  				Id = "fdsRTFSP2Gen_tblRTT_trRTR1_tdRTC1",
  				CssClass = "Label",

  				ParentElement = _fdsRTFSP2GenTblRTTTrRTR1,

          ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
  			};
		    
        // The label is created and parented to this cell before it is added, so its ParentElement
        // already points here.
        InitializeNameGenElement();
  			this._fdsRTFSP2GenTblRTTTrRTR1TdRTC1.ChildElements.Add(_lblNameGen);

      }
  		
  	}

  /// <summary>
  /// Initializes ViewElement lblNameGen
  /// </summary>
	public virtual void InitializeNameGenElement()
	{
	  if (_lblNameGen == null)
      {
  		    // One wrapper instance is shared by HelpText, Title and Text, so all three show the
  		    // same "Name:" string.
  		    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper global__Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name:");
  	    // The constructor argument joins the controller path "Community.Tsaproxy.TSARuleDisplay"
  	    // with the element id.
  	    this._lblNameGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSARuleDisplay.lblNameGen")
  			{
  				Controller = this, 
  				Id = "lblNameGen",

  				ParentElement = _fdsRTFSP2GenTblRTTTrRTR1TdRTC1,

          HelpText = global__Text,
          Title = global__Text,
          Text = global__Text,
  			};
		    // Only a StringFormatValueWrapper gets the data-sentencevalues attribute; for any
		    // other Text type this block is skipped and the label has no such attribute.
		    if (_lblNameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          var controllerGenSentenceValuesTekMd6 = new System.Collections.Generic.List<object>();

          Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatText = _lblNameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

          // Each format value becomes one entry with an empty Value and a Name taken from the
          // wrapper. A wrapper without a value gives an empty Name, so two placeholders with one
          // unset yield two entries, the second with Name "".
          foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatText.Values)
          {
            controllerGenSentenceValuesTekMd6.Add(

              new { Value = string.Empty, Name = value.HasValue ? value.Value : string.Empty });
          }

          // The list is serialized as JSON for an HTML attribute. Writing through the indexer
          // replaces any earlier data-sentencevalues value.
          _lblNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(controllerGenSentenceValuesTekMd6);
        }
      }
  		
  	}

  /// <summary>
  /// Initializes ViewElement RTFSP2Gen_tblRTT_trRTR1_tdRTC2
  /// </summary>
	public virtual void InitializeRTFSP2GenRTTRTR1RTC2Element()
	{
		 // The "Field" cell of row 1 holds only the span that shows the rule's name.
		 if (_fdsRTFSP2GenTblRTTTrRTR1TdRTC2 == null)
      {
  		   this._fdsRTFSP2GenTblRTTTrRTR1TdRTC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
  			{
  				Controller = this, 
  				Id = "fdsRTFSP2Gen_tblRTT_trRTR1_tdRTC2",
  				CssClass = "Field",

  				ParentElement = _fdsRTFSP2GenTblRTTTrRTR1,

          ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
  			};
		    
        InitializeRTFSP2GenRTTRTR1RTC2NameElement();
  			this._fdsRTFSP2GenTblRTTTrRTR1TdRTC2.ChildElements.Add(_fdsRTFSP2GenTblRTTTrRTR1TdRTC2SpnName);

      }
  		
  	}

  /// <summary>
  /// Initializes ViewElement RTFSP2Gen_tblRTT_trRTR1_tdRTC2_spnName
  /// </summary>
	public virtual void InitializeRTFSP2GenRTTRTR1RTC2NameElement()
	{
		 // The span is built once; later calls neither re-read the model nor overwrite a Text an
		 // override has changed.
		 if (_fdsRTFSP2GenTblRTTTrRTR1TdRTC2SpnName == null)
      {
  		   this._fdsRTFSP2GenTblRTTTrRTR1TdRTC2SpnName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan
  			{
  				Controller = this, 
  				Id = "fdsRTFSP2Gen_tblRTT_trRTR1_tdRTC2_spnName",
  				ValueNode = () => { return Model.CurrentTSARule.Value.Name; },

  				ParentElement = _fdsRTFSP2GenTblRTTTrRTR1TdRTC2,
  			};
		 // Text takes a snapshot of the name now, and is null unless both the rule and its Name
		 // have values. ValueNode, set above, is a delegate that reads the name again each time it
		 // is called.
		 _fdsRTFSP2GenTblRTTTrRTR1TdRTC2SpnName.Text = Model.CurrentTSARule.HasValue && Model.CurrentTSARule.Value.Name.HasValue ? Model.CurrentTSARule.Value.Name : null;
                // Same sentence-values step as for the labels, applied to the span's Text when it
                // is a format wrapper.
                if (_fdsRTFSP2GenTblRTTTrRTR1TdRTC2SpnName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          var controllerGenSentenceValuesTekMd = new System.Collections.Generic.List<object>();

          Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatText = _fdsRTFSP2GenTblRTTTrRTR1TdRTC2SpnName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

          foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatText.Values)
          {
            controllerGenSentenceValuesTekMd.Add(

              new { Value = string.Empty, Name = value.HasValue ? value.Value : string.Empty });
          }

          _fdsRTFSP2GenTblRTTTrRTR1TdRTC2SpnName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(controllerGenSentenceValuesTekMd);
        }           if (Model.CurrentTSARule.HasValue && Model.CurrentTSARule.Value.Name != null && Model.CurrentTSARule.Value.Name.IsEnabled)
          {
            // Runs only when the rule exists and its Name is non-null and enabled. This test
            // differs from the Text test above: a Name without a value but enabled still gets a
            // node id. The identifier is built from the Name value, given the span's id as Name,
            // and stored back on Name.NodeId.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier rootNodeIdentTek = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentTSARule.Value.Name);
            rootNodeIdentTek.Name = "fdsRTFSP2Gen_tblRTT_trRTR1_tdRTC2_spnName";
            Model.CurrentTSARule.Value.Name.NodeId = rootNodeIdentTek;
          }
      }
  		
  	}

  /// <summary>
  /// Initializes ViewElement RTFSP2Gen_tblRTT_trRTR1_tdRTC3
  /// </summary>
	public virtual void InitializeRTFSP2GenRTTRTR1RTC3Element()
	{
		 // The "Validation" cell gets no ChildElements collection and no child initializers, so it
		 // stays empty here.
		 if (_fdsRTFSP2GenTblRTTTrRTR1TdRTC3 == null)
      {
  		   this._fdsRTFSP2GenTblRTTTrRTR1TdRTC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
  			{
  				Controller = this, 
  				Id = "fdsRTFSP2Gen_tblRTT_trRTR1_tdRTC3",
  				CssClass = "Validation",

  				ParentElement = _fdsRTFSP2GenTblRTTTrRTR1,
  			};
		    
      }
  		
  	}

  /// <summary>
  /// Initializes ViewElement RTFSP2Gen_tblRTT_trRTR2
  /// </summary>
	public virtual void InitializeRTFSP2GenRTTRTR2Element()
	{
	  // Row 2 follows the same pattern as row 1: Label, Field and Validation cells, here numbered
	  // RTC4 to RTC6.
	  if (_fdsRTFSP2GenTblRTTTrRTR2 == null)
      {
  		   this._fdsRTFSP2GenTblRTTTrRTR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
  			{
  				Controller = this, 
  				Id = "fdsRTFSP2Gen_tblRTT_trRTR2",

  				ParentElement = _fdsRTFSP2GenTblRTT,

          Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(),
  			};
		    
        // RTC4, RTC5 and RTC6 are added in that order, which sets their column order in the row.
        InitializeRTFSP2GenRTTRTR2RTC4Element();
  			this._fdsRTFSP2GenTblRTTTrRTR2.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR2TdRTC4);

        InitializeRTFSP2GenRTTRTR2RTC5Element();
  			this._fdsRTFSP2GenTblRTTTrRTR2.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR2TdRTC5);

        InitializeRTFSP2GenRTTRTR2RTC6Element();
  			this._fdsRTFSP2GenTblRTTTrRTR2.Cells.Add(_fdsRTFSP2GenTblRTTTrRTR2TdRTC6);

      }
  		
  	}

  /// <summary>
  /// Initializes ViewElement RTFSP2Gen_tblRTT_trRTR2_tdRTC4
  /// </summary>
	public virtual void InitializeRTFSP2GenRTTRTR2RTC4Element()
	{
		 if (_fdsRTFSP2GenTblRTTTrRTR2TdRTC4 == null)
      {
  		   this._fdsRTFSP2GenTblRTTTrRTR2TdRTC4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
  			{
  				Controller = this, 
  				Id = "fdsRTFSP2Gen_tblRTT_trRTR2_tdRTC4",
  				CssClass = "Label",

  				ParentElement = _fdsRTFSP2GenTblRTTTrRTR2,

          ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
  			};
		    
        // Adds the "Portal:" label to the row's Label cell.
        InitializePortalGenElement();
  			this._fdsRTFSP2GenTblRTTTrRTR2TdRTC4.ChildElements.Add(_lblPortalGen);

      }
  		
  	}

  /// <summary>
  /// Initializes ViewElement lblPortalGen
  /// </summary>
	public virtual void InitializePortalGenElement()
	{
	  if (_lblPortalGen == null)
      {
  		    // As with the name label, one wrapper supplies HelpText, Title and Text.
  		    Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper global__Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Portal:");
  	    this._lblPortalGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSARuleDisplay.lblPortalGen")
  			{
  				Controller = this, 
  				Id = "lblPortalGen",

  				ParentElement = _fdsRTFSP2GenTblRTTTrRTR2TdRTC4,

          HelpText = global__Text,
          Title = global__Text,
          Text = global__Text,
  			};
		    // Same format-wrapper check as for the name label; it is skipped when Text is a plain
		    // StringValueWrapper.
		    if (_lblPortalGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          var controllerGenSentenceValuesTekMd8 = new System.Collections.Generic.List<object>();

          Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatText = _lblPortalGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

          foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatText.Values)
          {
            controllerGenSentenceValuesTekMd8.Add(

              new { Value = string.Empty, Name = value.HasValue ? value.Value : string.Empty });
          }

          // Stores the placeholder list for this label under the same data-sentencevalues
          // attribute name.
          _lblPortalGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(controllerGenSentenceValuesTekMd8);
        }
      }
  		
  	}

  /// <summary>
  /// Initializes ViewElement RTFSP2Gen_tblRTT_trRTR2_tdRTC5
  /// </summary>
	public virtual void InitializeRTFSP2GenRTTRTR2RTC5Element()
	{
		 // This cell is created with an empty ChildElements collection so the portal span can be
		 // added below.
		 if (_fdsRTFSP2GenTblRTTTrRTR2TdRTC5 == null)
      {
  		   this._fdsRTFSP2GenTblRTTTrRTR2TdRTC5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
  			{
  				Controller = this, 
  				Id = "fdsRTFSP2Gen_tblRTT_trRTR2_tdRTC5",
  				CssClass = "Field",

  				ParentElement = _fdsRTFSP2GenTblRTTTrRTR2,

          ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
  			};
		    
        // The portal span's initializer must assign _fdsRTFSP2GenTblRTTTrRTR2TdRTC5SpnPortal
        // before the Add on the next line reads it.
        InitializeRTFSP2GenRTTRTR2RTC5PortalElement();
  			this._fdsRTFSP2GenTblRTTTrRTR2TdRTC5.ChildElements.Add(_fdsRTFSP2GenTblRTTTrRTR2TdRTC5SpnPortal);

      }
  		
  	}    
    
}
	
	
}
