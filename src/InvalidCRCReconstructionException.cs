/*
 * An exception type with nothing of its own; its constructor only calls the base constructor.
 */
using System;

namespace GalmeLix
{
	public class InvalidCRCReconstructionException : Exception
	{
		public InvalidCRCReconstructionException() : base()
		{
		}
	}
}
