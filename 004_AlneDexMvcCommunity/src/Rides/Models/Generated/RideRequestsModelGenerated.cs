/*
 * Defines the fields of a ride request model as child value nodes: company code, name and VAT,
 * request status, unique identifier and a ride request id. The constructor creates each node,
 * registers it as a child of the model and attaches a RideRequestsModelValidator. Clone copies
 * every field value, plus the inherited Id, into a fresh RideRequestsModel and can mark the copy
 * as new with its own id. IsDirty combines the model's own state with that of the six child nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Rides.Models;

#region Using Directives
using AlneDex.Services.Community.Contracts.Rides;
#endregion
namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    [Serializable]
    public abstract class RideRequestsModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _companyCode;
        public virtual StringValueNode CompanyCode {   get {   return _companyCode;}  protected set { _companyCode = value;}}
        private StringValueNode _companyName;
        public virtual StringValueNode CompanyName {   get {   return _companyName;}  protected set { _companyName = value;}}
        private StringValueNode _companyVAT;
        public virtual StringValueNode CompanyVAT {   get {   return _companyVAT;}  protected set { _companyVAT = value;}}
        private RideRequestStatusValueNode _rideRequestStatus;
        public virtual RideRequestStatusValueNode RideRequestStatus {   get {   return _rideRequestStatus;}  protected set { _rideRequestStatus = value;}}
        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier {   get {   return _uniqueIdentifier;}  protected set { _uniqueIdentifier = value;}}
        private Int64ValueNode _rideRideRequestsId;
        public virtual Int64ValueNode RideRideRequestsId {   get {   return _rideRideRequestsId;}  protected set { _rideRideRequestsId = value;}}

        /// <summary>
        /// Every node is created here and passed to AddChildNode, so none of the six properties is
        /// null after construction; IsDirty reads their backing fields directly and relies on that.
        /// </summary>
        public RideRequestsModelGenerated()
        {
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            CompanyName = new StringValueNode();
            this.AddChildNode(CompanyName);
            CompanyVAT = new StringValueNode();
            this.AddChildNode(CompanyVAT);
            RideRequestStatus = new RideRequestStatusValueNode();
            this.AddChildNode(RideRequestStatus);
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            RideRideRequestsId = new Int64ValueNode();
            this.AddChildNode(RideRideRequestsId);
            this.Validator = new RideRequestsModelValidator();
        }

        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Builds the copy through the RideRequestsModel constructor, so its nodes already exist
        /// and only their values are copied; the copy does not share node objects with this model.
        /// </summary>
        public virtual RideRequestsModel Clone(bool markAsNew)
        {
            RideRequestsModel newModel = new RideRequestsModel();

            newModel.CompanyCode.Value = CompanyCode.Value;
            newModel.CompanyName.Value = CompanyName.Value;
            newModel.CompanyVAT.Value = CompanyVAT.Value;
            newModel.RideRequestStatus.Value = RideRequestStatus.Value;

            newModel.Id.Value = Id.Value;
            newModel.UniqueIdentifier.Value = UniqueIdentifier.Value;
            newModel.RideRideRequestsId.Value = RideRideRequestsId.Value;

            // With markAsNew the copy is marked new and its Id, copied above, is replaced by a
            // freshly generated random id; without it the copy keeps the same Id value.
            if (markAsNew)
            {
                newModel.MarkNew();
                newModel.Id = GenerateRandomId();
            }

            return newModel;
        }

        public override bool IsDirty
        {
            get
            {
                // True if the base reports a change or any of the six nodes does; for example,
                // editing only CompanyVAT makes the whole model dirty.
                return base.IsDirty || _companyCode.IsDirty || _companyName.IsDirty || _companyVAT.IsDirty || _rideRequestStatus.IsDirty || _uniqueIdentifier.IsDirty || _rideRideRequestsId.IsDirty;
            }
        }
    }
}
