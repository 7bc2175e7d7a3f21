/*
 * Declares the dual COM interface for exchanging an IDS shopping basket with a wholesaler's
 * gateway. Callers set the address, action, method, basket and login through the read-write
 * properties, then call the methods. ErrorMessage, ReceivedBasket, ReceiveBasketURI and
 * ReceiveBasketOK have only getters, so only the implementation can fill them.
 */
using System;
using System.Runtime.InteropServices;

namespace craftsMgt
{
    /// <summary>
    /// IDS shopping basket round trip with the wholesaler's gateway; keep the DispIds stable.
    /// </summary>
    [ComVisible(true), Guid("DBAA9FB0-C2BE-4D93-B93B-E7CC41DA0002"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IcraftsMgtIDSRequest
    {
        [DispId(101)] string BaseURI { get; set; }
        [DispId(102)] string ActionURI { get; set; }
        [DispId(103)] string IdsAction { get; set; }
        [DispId(104)] string IdsMethod { get; set; }
        [DispId(105)] string BasketToSend { get; set; }
        [DispId(106)] string GHNummer { get; set; }
        [DispId(107)] string KdNr { get; set; }
        [DispId(108)] string User { get; set; }
        [DispId(109)] string Pwd { get; set; }
        /// <summary>
        /// These four results cannot be set through COM; a script only reads them.
        /// </summary>
        [DispId(110)] string ErrorMessage { get; }
        [DispId(111)] string ReceivedBasket { get; }
        [DispId(112)] string ReceiveBasketURI { get; }
        [DispId(113)] bool ReceiveBasketOK { get; }

        [DispId(201)] void Reset();
        /// <summary>
        /// Unlike Execute and ExecuteInteractive, which report success as a bool, this one returns
        /// a string.
        /// </summary>
        [DispId(202)] string PrepareExecute();
        [DispId(203)] bool Execute();
        [DispId(204)] bool ExecuteInteractive();
        [DispId(205)] bool Receive();
    }
}
