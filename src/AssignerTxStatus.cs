using System;

namespace PRIRORA.NetworkTypes
{
    /// <summary>
    /// Kept so older showfiles that contain these values can still be read.
    /// </summary>
    [Obsolete("This is no longer used but might exist in old showfiles.")]
    public enum AssignerTxStatus
    {
        Unknown = 0,             ///<summary>   
                                 /// Unknown
                                 ///</summary>     
        Batched = 1,             ///<summary>   
                                 /// The assignment component has been batched up
                                 ///</summary>     
        FailedToBatch = 2,       ///<summary>   
                                 /// The assignment componet failed to batch up because there was alrteady one batched from before
                                 ///</summary>     
        BatchTxOk = 3,           ///<summary>   
                                 /// The batch was sent respsonse successful response
                                 ///</summary>     
        BatchTxFailed = 4,       ///<summary>   
                                 /// The batch was sent but no response was received
                                 ///</summary>     
    }
}
