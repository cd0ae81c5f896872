/*
 * Defines a fixed set of named integer codes, one per token kind, so other code can compare and
 * switch on token kinds by number; besides these constants the class has only an empty
 * constructor.
 */
using System;

namespace parser
{
	public class TokenKind : java.lang.Object
	{
		/// <summary>
		/// The 43 constants take distinct values covering 0 through 42 with no gaps, but they are
		/// not listed in value order, so a new kind's value must be checked against every existing
		/// one.
		/// </summary>
		public const int BIT_INT = 19;
		public const int RIGHT_BRACKET = 27;
		public const int ASTERISK = 29;
		public const int SLASH = 28;
		public const int UMINUS = 39;
		public const int PRIVATE = 3;
		public const int FOR = 6;
		public const int MINUS = 32;
		public const int AND = 37;
		public const int NOT = 36;
		public const int OR = 38;
		public const int COMMA = 22;
		public const int LEFT_BRACE = 24;
		public const int CLASS = 8;
		public const int PLUS = 31;
		public const int EXIT = 13;
		public const int IF = 5;
		public const int THIS = 7;
		public const int DOT = 23;
		/// <summary>
		/// EOF and error hold the two lowest codes, 0 and 1.
		/// </summary>
		public const int EOF = 0;
		public const int RETURN = 17;
		public const int PLUS_PLUS = 30;
		public const int TRUE = 10;
		public const int SUPER = 12;
		public const int NEW = 18;
		public const int error = 1;
		public const int SEMI_COLON = 21;
		public const int NULL = 15;
		public const int RIGHT_BRACE = 25;
		public const int NUMBER = 40;
		public const int VOID = 16;
		public const int EQ = 35;
		public const int NAME = 41;
		public const int BIT_BOOLEAN = 20;
		public const int PROTECTED = 4;
		public const int NOT_EQ = 34;
		public const int PUBLIC = 2;
		public const int EXTENDS = 9;
		public const int STRING = 42;
		public const int FALSE = 11;
		public const int LEFT_BRACKET = 26;
		public const int PRINT = 14;
		public const int EQ_EQ = 33;

		/// <summary>
		/// The constructor does nothing; because every member is const, a value such as
		/// TokenKind.NAME is read without creating an instance.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(10)]
		public TokenKind()
		{
		}
	}
}
