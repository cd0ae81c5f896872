/*
 * Holds a word array, two static string arrays and two tables that map each string to a list of
 * integers, on an IKVM-backed Java object.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.util;


#pragma warning disable 1717, 0219, 1718, 1634, 1635

namespace BelreRex
{
	public partial class CC : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void auu() {}

		private string[] keywords;

		/// <summary>
		/// The Signature attribute keeps the Java generic type, String to ArrayList of Integer,
		/// which the raw HashMap field type does not carry.
		/// </summary>
		[Signature("Ljava/util/HashMap<Ljava/lang/String;Ljava/util/ArrayList<Ljava/lang/Integer;>;>;")]
		internal HashMap keywordsTable;

		[Signature("Ljava/util/HashMap<Ljava/lang/String;Ljava/util/ArrayList<Ljava/lang/Integer;>;>;")]
		internal HashMap otherWords;

		private static string[] keywordn1;

		private static string[] keywordn2;
	}
}
