/*
 * Adds no members of its own. The parameterless and serialization constructors both pass straight
 * to DisassembleTransactionCollectionBase, whose constructors set the table, key column and parent
 * link.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IDisassembleTransactionCollection : IDisassembleTransactionCollectionBase {
    }

	[Serializable()]
	public class DisassembleTransactionCollection : DisassembleTransactionCollectionBase, IDisassembleTransactionCollection, IDisassembleTransactionCollectionBase
	{		
		public DisassembleTransactionCollection() : base()
		{
		}

		public DisassembleTransactionCollection (SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
	}
}
