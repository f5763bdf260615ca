/*
 * Holds a location's street address, company code, zip code, latitude and longitude parts,
 * selected-location code, version and norm, and a unique identifier, each as a string value node
 * under one entity model. The constructor creates every node and registers it as a child, then
 * attaches a LocationModelValidator, so all fields are non-null before IsDirty or Clone read them.
 * IsDirty combines the base flag with each node's own flag. Clone copies the values and the Id
 * into a fresh LocationModel and, when asked, marks the copy new and gives it a random Id.
 */
using System;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class LocationModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Setters are protected, so outside code changes a field through its node's value instead
        /// of replacing the node; the constructor is the only shown place that assigns these
        /// fields.
        /// </summary>
        private StringValueNode _streetAddress;
        public virtual StringValueNode StreetAddress 
		{
			get { return _streetAddress; }
			protected set { _streetAddress = value; }
		}

        private StringValueNode _companyCode;
        public virtual StringValueNode CompanyCode 
		{
			get { return _companyCode; }
			protected set { _companyCode = value; }
		}

        private StringValueNode _zipCode;
        public virtual StringValueNode ZipCode 
		{
			get { return _zipCode; }
			protected set { _zipCode = value; }
		}

        private StringValueNode _latitudeDegrees;
        public virtual StringValueNode LatitudeDegrees 
		{
			get { return _latitudeDegrees; }
			protected set { _latitudeDegrees = value; }
		}

        private StringValueNode _latitudeMinutes;
        public virtual StringValueNode LatitudeMinutes 
		{
			get { return _latitudeMinutes; }
			protected set { _latitudeMinutes = value; }
		}

        private StringValueNode _latitudeSeconds;
        public virtual StringValueNode LatitudeSeconds 
		{
			get { return _latitudeSeconds; }
			protected set { _latitudeSeconds = value; }
		}

        private StringValueNode _longitudeDegrees;
        public virtual StringValueNode LongitudeDegrees 
		{
			get { return _longitudeDegrees; }
			protected set { _longitudeDegrees = value; }
		}

        private StringValueNode _longitudeSeconds;
        public virtual StringValueNode LongitudeSeconds 
		{
			get { return _longitudeSeconds; }
			protected set { _longitudeSeconds = value; }
		}

        private StringValueNode _longitudeMinutes;
        public virtual StringValueNode LongitudeMinutes 
		{
			get { return _longitudeMinutes; }
			protected set { _longitudeMinutes = value; }
		}

        private StringValueNode _selectedLocationCode;
        public virtual StringValueNode SelectedLocationCode 
		{
			get { return _selectedLocationCode; }
			protected set { _selectedLocationCode = value; }
		}

        private StringValueNode _selectedLocationVersion;
        public virtual StringValueNode SelectedLocationVersion 
		{
			get { return _selectedLocationVersion; }
			protected set { _selectedLocationVersion = value; }
		}

        private StringValueNode _selectedLocationNorm;
        public virtual StringValueNode SelectedLocationNorm 
		{
			get { return _selectedLocationNorm; }
			protected set { _selectedLocationNorm = value; }
		}

        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier 
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}

		public override bool IsDirty 
		{
			get 
			{
				// True if the base reports a change or any of the thirteen nodes does; a field
				// added to this class must also be added here or its edits go unnoticed, and every
				// node must be non-null or this throws.
				return base.IsDirty || (_streetAddress.IsDirty || _companyCode.IsDirty || _zipCode.IsDirty || _latitudeDegrees.IsDirty || _latitudeMinutes.IsDirty || _latitudeSeconds.IsDirty || _longitudeDegrees.IsDirty || _longitudeSeconds.IsDirty || _longitudeMinutes.IsDirty || _selectedLocationCode.IsDirty || _selectedLocationVersion.IsDirty || _selectedLocationNorm.IsDirty || _uniqueIdentifier.IsDirty); 
			}
		}

        public LocationModelGenerated() 
		{
			// Each node is created and then passed to AddChildNode, so assignment and child
			// registration stay paired; the validator is attached last, once every field exists.
			StreetAddress = new StringValueNode();
			AddChildNode(StreetAddress);
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			ZipCode = new StringValueNode();
			AddChildNode(ZipCode);
			LatitudeDegrees = new StringValueNode();
			AddChildNode(LatitudeDegrees);
			LatitudeMinutes = new StringValueNode();
			AddChildNode(LatitudeMinutes);
			LatitudeSeconds = new StringValueNode();
			AddChildNode(LatitudeSeconds);
			LongitudeDegrees = new StringValueNode();
			AddChildNode(LongitudeDegrees);
			LongitudeSeconds = new StringValueNode();
			AddChildNode(LongitudeSeconds);
			LongitudeMinutes = new StringValueNode();
			AddChildNode(LongitudeMinutes);
			SelectedLocationCode = new StringValueNode();
			AddChildNode(SelectedLocationCode);
			SelectedLocationVersion = new StringValueNode();
			AddChildNode(SelectedLocationVersion);
			SelectedLocationNorm = new StringValueNode();
			AddChildNode(SelectedLocationNorm);
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			Validator = new LocationModelValidator();
        }

        public override object Clone() 
		{	
			// Delegates with markAsNew false, so the copy keeps this model's Id and is not flagged
			// new.
			return Clone(false);
		}
		
		public virtual LocationModel Clone(bool markAsNew) 
		{
			// Values are written into the nodes the new model's own constructor created rather
			// than sharing node instances, so later writes to a node of the copy do not reach this
			// model.
			LocationModel t = new LocationModel();
			t.StreetAddress.Value = StreetAddress.Value;
			t.CompanyCode.Value = CompanyCode.Value;
			t.ZipCode.Value = ZipCode.Value;
			t.LatitudeDegrees.Value = LatitudeDegrees.Value;
			t.LatitudeMinutes.Value = LatitudeMinutes.Value;
			t.LatitudeSeconds.Value = LatitudeSeconds.Value;
			t.LongitudeDegrees.Value = LongitudeDegrees.Value;
			t.LongitudeSeconds.Value = LongitudeSeconds.Value;
			t.LongitudeMinutes.Value = LongitudeMinutes.Value;
			// Id is copied like the other fields; when markAsNew is set it is replaced just below.
			t.Id.Value = Id.Value;
			t.SelectedLocationCode.Value = SelectedLocationCode.Value;
			t.SelectedLocationVersion.Value = SelectedLocationVersion.Value;
			t.SelectedLocationNorm.Value = SelectedLocationNorm.Value;
			t.UniqueIdentifier.Value = UniqueIdentifier.Value;

			if (markAsNew) 
			{
				// The copy is flagged new and a random Id replaces the copied one, so Persist on
				// it would send a create instead of an update of this entity.
				t.MarkNew();
				t.Id = GenerateRandomId();
			}
			
			return t;
		}
    }
}
