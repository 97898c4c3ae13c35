using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.Inventory
{
    public interface IPartReserveTransaction : IPartReserveTransactionBase {
        Result AddReserve(out double Qty, bool ReserveQtySpecified);
    }

    [Serializable]
    public class PartReserveTransaction : PartReserveTransactionBase, IPartReserveTransaction
    {
        /// <summary>
        /// Creates a new PartReserveTransaction object.
        /// </summary>
        public PartReserveTransaction() : base() { }

		/// <summary>
		/// This constructor is used for deserialization.
		/// </summary>
		public PartReserveTransaction( SerializationInfo info, StreamingContext context ) : base( info, context ) { }

        /// <summary>
        /// Creates new reserve transaction.
        /// </summary>
        /// <param name="Qty">Reserved qty. If ReserveQtySpecified is false, then Qty remains unchanged</param>
        /// <param name="ReserveQtySpecified">true if reserve Qty field specifies how much to reserve. false if
        /// reserve transaction should find how much to reserve on its own using available qty and needed qty fields.</param>
        public Result AddReserve( out double Qty, bool ReserveQtySpecified )
        {
            Result result = Result.Success;
            string fcnName = "AddReserve";

            result = base.BeginTransaction( fcnName );
            if ( !result.IsSuccess )
            {
                Qty = 0;
                return result;
            }

            int newTransNr = 0;
            int invlocid = 0;
            double availQty = 0;

            result = UpdateReserveTransaction( ReserveQtySpecified, out newTransNr, out invlocid, out availQty );

            if ( result.IsSuccess )
            {
                // The new transaction number is set before AddInternal so that the saved record
                // carries it.
                TransactionNumber = newTransNr;
                result = base.AddInternal();
            }


            // Qty receives the available quantity from UpdateReserveTransaction, whether or
            // not the save succeeded, because an out parameter must be assigned on every path.
            Qty = availQty;


            // Commit or rollback depends only on the last result, which comes from the update or
            // the save.
            if ( result.IsSuccess )
            {
                result += base.CommitTransaction( fcnName );
            }
            else
            {
                base.RollBackTransaction( fcnName );
            }

            return result;
        }

        public override String TransType
        {
            // This is the type code that marks reserve transactions.
            get { return "RES"; }
        }
    }

}
