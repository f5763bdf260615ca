using System;
using Fenlalio.CommonLibrary.DataBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlneDex.Entities.EldeDex.Eldedex {
    /// <summary>
    /// Logging Action that have ocurrer (related with Entities made in this class)
    /// </summary> 	
    public enum ActionTypeLoggingEnum {
        /// <summary>
        /// Represents the order flag ActionType for Procedure Certificate Management
        /// </summary>
        GenerateProcedureCertificate, 

        /// <summary>
        /// Represents the order flag ActionType for Procedure Certificate Management
        /// </summary>
        GenerateUserCertificate, 

        /// <summary>
        /// Represents the order flag ActionType for Procedure Certificate Management
        /// </summary>
        RequestCertificateInfo, 

        /// <summary>
        /// Represents the order flag ActionType for Procedure Certificate Management
        /// </summary>
        RequestCertificateData, 

        /// <summary>
        /// Represents the order flag ActionType for Procedure Certificate Management
        /// </summary>
        RequestProcedurePublicKey, 

        /// <summary>
        /// Represents the order flag ActionType for Procedure Certificate Management
        /// </summary>
        RequestProcedurePrivateKey, 

        /// <summary>
        /// Represents the order flag ActionType for Procedure Certificate Management
        /// </summary>
        RevokeCertificate, 

        /// <summary>
        /// Represents the order flag ActionType for Procedure Certificate Management
        /// </summary>
        RequestLog, 
    }
}
