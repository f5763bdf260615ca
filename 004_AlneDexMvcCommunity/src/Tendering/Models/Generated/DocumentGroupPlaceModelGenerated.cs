/*
 * Generated entity model for a document group place, held as a tree of six value nodes: a document
 * identifier, the main document type and name, the place type, and two place references. The
 * constructor creates and registers each node, then attaches the validator. IsDirty is true if the
 * base or any child is dirty. Clone(bool) copies every value and Id into a new
 * DocumentGroupPlaceModel, and when markAsNew is set it also calls MarkNew and swaps in a
 * generated Id. A field added later needs matching lines in the constructor, IsDirty and Clone.
 */
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  [System.SerializableAttribute()]
  public abstract class DocumentGroupPlaceModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
  {
    /// <summary>
    /// Each field is a value node that carries its own dirty flag; PlaceReference1 and
    /// PlaceReference2 are independent strings with the same type and handling.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentUniqueIdentifier;
    private PlaceDocTypeValueNode _mainDocumentType;
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainDocumentName;
    private DocumentPlaceTypeValueNode _placeType;
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _placeReference1;
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _placeReference2;
    
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentUniqueIdentifier
    {
      get
      {
        return _documentUniqueIdentifier;
      }
      protected set
      {
        _documentUniqueIdentifier = value;
      }
    }
    
    public virtual PlaceDocTypeValueNode MainDocumentType
    {
      get
      {
        return _mainDocumentType;
      }
      protected set
      {
        _mainDocumentType = value;
      }
    }
    
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainDocumentName
    {
      get
      {
        return _mainDocumentName;
      }
      protected set
      {
        _mainDocumentName = value;
      }
    }
    
    public virtual DocumentPlaceTypeValueNode PlaceType
    {
      get
      {
        return _placeType;
      }
      protected set
      {
        _placeType = value;
      }
    }
    
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PlaceReference1
    {
      get
      {
        return _placeReference1;
      }
      protected set
      {
        _placeReference1 = value;
      }
    }
    
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PlaceReference2
    {
      get
      {
        return _placeReference2;
      }
      protected set
      {
        _placeReference2 = value;
      }
    }

    public override bool IsDirty
    {
      get
      {
        // Any one of the six children being dirty is enough; for example, editing only
        // PlaceReference2 makes the model report dirty.
        return (base.IsDirty || (_documentUniqueIdentifier.IsDirty || (_mainDocumentType.IsDirty || (_mainDocumentName.IsDirty || (_placeType.IsDirty || (_placeReference1.IsDirty || _placeReference2.IsDirty))))));
      }
    }
    
    public DocumentGroupPlaceModelGenerated()
    {
      // Every node is assigned and then registered with AddChildNode, one pair for each field, in
      // field order.
      DocumentUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      this.AddChildNode(DocumentUniqueIdentifier);
      MainDocumentType = new PlaceDocTypeValueNode();
      this.AddChildNode(MainDocumentType);
      MainDocumentName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      this.AddChildNode(MainDocumentName);
      PlaceType = new DocumentPlaceTypeValueNode();
      this.AddChildNode(PlaceType);
      PlaceReference1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      this.AddChildNode(PlaceReference1);
      PlaceReference2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      this.AddChildNode(PlaceReference2);
      // The validator is set after all children exist, so validation runs on a model that is
      // already fully built.
      this.Validator = new DocumentGroupPlaceModelValidator();
    }

    public override object Clone()
    {
      // The parameterless override keeps the source Id, so it gives a copy of the same entity
      // rather than a new one.
      return Clone(false);
    }

    public virtual DocumentGroupPlaceModel Clone(bool markAsNew)
    {
      // Only values are copied, never node objects, so later edits to the copy do not touch the
      // source.
      DocumentGroupPlaceModel newInst = new DocumentGroupPlaceModel();
      newInst.DocumentUniqueIdentifier.Value = this.DocumentUniqueIdentifier.Value;
      newInst.MainDocumentType.Value = this.MainDocumentType.Value;
      newInst.MainDocumentName.Value = this.MainDocumentName.Value;
      newInst.PlaceType.Value = this.PlaceType.Value;
      newInst.PlaceReference1.Value = this.PlaceReference1.Value;
      newInst.PlaceReference2.Value = this.PlaceReference2.Value;
      // Id is inherited, and its value is copied after the six fields; the order does not matter
      // because the copy is fresh.
      newInst.Id.Value = this.Id.Value;
      // When markAsNew is set, the Id node copied above is replaced by the one from
      // GenerateRandomId, so the new entity no longer shares the source's Id.
      if (markAsNew)
      {
        newInst.MarkNew();
        newInst.Id = GenerateRandomId();
      }
      return newInst;
    }
  }
}
