/*
 * Turns each reduction of an LR parse into a syntax-tree value: the parser passes a production
 * number, the lr_parser, its symbol stack and the index of the top-most symbol, and gets back one
 * new Symbol. Each case reads the right-hand-side symbols at fixed offsets below top through
 * SymbolAt, casts their values to ast or compiler types, builds a node, and wraps it in a Symbol
 * whose first argument is a numeric tag and whose left and right span the consumed symbols. Lists
 * grow one reduction at a time, so the list value returned by one call comes back on the stack as
 * input to a later call. Case 1 alone ends parsing by calling done_parsing on the lr_parser.
 */
using IKVM.Attributes;
using java_cup.runtime;

#pragma warning disable 1591

namespace parser
{
	[Modifiers(Modifiers.Super)]
	internal sealed class k : global::java.lang.Object
	{
		/// <summary>
		/// Set once by the constructor and never reassigned; the action method reads nothing from
		/// it and uses the lr_parser argument instead.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly parser parser;

		internal k(parser parser)
		{
			this.parser = parser;
		}

		/// <summary>
		/// elementAt counts from the bottom of the stack, so top - n names the symbol n places
		/// below the top-most one; an index outside the stack makes elementAt throw rather than
		/// return null.
		/// </summary>
		private static Symbol SymbolAt(global::java.util.Stack stack, int index)
		{
			return (Symbol)stack.elementAt(index);
		}

		/// <summary>
		/// The Throws attribute declares java.lang.Exception for Java callers, which matters
		/// because the default case throws it for an unknown action number.
		/// </summary>
		[Throws(new string[] {"java.lang.Exception"})]
		public Symbol __n46359288df4ed0e03d5066b8(int actionNumber, lr_parser cupParser, global::java.util.Stack stack, int top)
		{
			// Within every case the rightmost symbol of the production sits at top, so a
			// production of k symbols reads from top - (k - 1) to top; values of punctuation
			// tokens in between are never read.
			switch (actionNumber)
			{
			case 0:
			{
				// Left-recursive list: the list built by an earlier reduction sits one below the
				// new class, and the existing list is passed first, followed by the new item.
				global::ast.ListNode classes = (global::ast.ListNode)SymbolAt(stack, top - 1).value;
				global::ast.ClassNode classNode = (global::ast.ClassNode)SymbolAt(stack, top).value;
				global::ast.ListNode value = new global::ast.ListNode(classes, classNode);
				// The span runs from the start of the existing list to the end of the new class,
				// and the result carries tag 2 like cases 2 and 3, so it can feed back into this
				// same case.
				return new Symbol(2, SymbolAt(stack, top - 1).left, SymbolAt(stack, top).right, value);
			}
			case 1:
			{
				// The value below the top is returned as the result, and the top-most symbol's
				// value is never read.
				global::ast.ListNode classes = (global::ast.ListNode)SymbolAt(stack, top - 1).value;
				Symbol result = new Symbol(0, SymbolAt(stack, top - 1).left, SymbolAt(stack, top).right, classes);
				// done_parsing is called only after the result Symbol has been built, so the
				// parser stops with this value ready to hand back.
				cupParser.done_parsing();
				return result;
			}
			case 2:
			{
				global::ast.ClassNode classNode = (global::ast.ClassNode)SymbolAt(stack, top).value;
				// A single class starts a list with the item first and null as the second
				// argument, the reverse order from case 0.
				global::ast.ListNode value = new global::ast.ListNode(classNode, null);
				return new Symbol(2, SymbolAt(stack, top).left, SymbolAt(stack, top).right, value);
			}
			case 3:
			{
				// Produces a list-tagged symbol with a null value, so every reader of a tag 2
				// value must accept null.
				return new Symbol(2, SymbolAt(stack, top).left, SymbolAt(stack, top).right, null);
			}
			case 4:
			{
				// Five symbols: the name sits at top-3 and the members at top-1; the node gets the
				// name's own positions while the outer Symbol starts at top-4, so a diagnostic on
				// the node points at the name rather than the leading token.
				int left = SymbolAt(stack, top - 3).left;
				int right = SymbolAt(stack, top - 3).right;
				string name = (string)SymbolAt(stack, top - 3).value;
				global::ast.ListNode members = (global::ast.ListNode)SymbolAt(stack, top - 1).value;
				global::ast.ClassNode value = new global::ast.ClassNode(name, members, left, right);
				return new Symbol(8, SymbolAt(stack, top - 4).left, SymbolAt(stack, top).right, value);
			}
			case 5:
			{
				// Seven symbols: as in case 4, plus a superclass name at top-3; the tokens at
				// top-4 and top-2 carry no value that is read, and the span starts at top-6.
				int left = SymbolAt(stack, top - 5).left;
				int right = SymbolAt(stack, top - 5).right;
				string name = (string)SymbolAt(stack, top - 5).value;
				string superName = (string)SymbolAt(stack, top - 3).value;
				global::ast.ListNode members = (global::ast.ListNode)SymbolAt(stack, top - 1).value;
				global::ast.ClassNode value = new global::ast.ClassNode(name, superName, members, left, right);
				return new Symbol(8, SymbolAt(stack, top - 6).left, SymbolAt(stack, top).right, value);
			}
			case 6:
			{
				// Left-recursive member list with tag 1; case 7 supplies the empty start of this
				// list as null.
				global::ast.ListNode members = (global::ast.ListNode)SymbolAt(stack, top - 1).value;
				global::ast.SlotNode slot = (global::ast.SlotNode)SymbolAt(stack, top).value;
				global::ast.ListNode value = new global::ast.ListNode(members, slot);
				return new Symbol(1, SymbolAt(stack, top - 1).left, SymbolAt(stack, top).right, value);
			}
			case 7:
			{
				// Empty production: both ends are the right position of the symbol just below,
				// giving a zero-width span and a null list, so the first case 6 reduction receives
				// null as its members argument.
				return new Symbol(1, SymbolAt(stack, top).right, SymbolAt(stack, top).right, null);
			}
			case 8:
			{
				// Cases 8 and 9 are identical pass-throughs that re-tag a member with 11; a cast
				// from null succeeds in C#, so a null value would pass through unchanged.
				global::ast.SlotNode slot = (global::ast.SlotNode)SymbolAt(stack, top).value;
				return new Symbol(11, SymbolAt(stack, top).left, SymbolAt(stack, top).right, slot);
			}
			case 9:
			{
				global::ast.SlotNode slot = (global::ast.SlotNode)SymbolAt(stack, top).value;
				return new Symbol(11, SymbolAt(stack, top).left, SymbolAt(stack, top).right, slot);
			}
			case 10:
			{
				// Six symbols: modifier, type, name, a token at top-2, initializer at top-1 and a
				// closing token at top; the node takes the name's positions and the Symbol spans
				// from the modifier to the closing token.
				global::compiler.Modifier modifier = (global::compiler.Modifier)SymbolAt(stack, top - 5).value;
				string type = (string)SymbolAt(stack, top - 4).value;
				int nameLeft = SymbolAt(stack, top - 3).left;
				int nameRight = SymbolAt(stack, top - 3).right;
				string name = (string)SymbolAt(stack, top - 3).value;
				global::ast.ExprNode initializer = (global::ast.ExprNode)SymbolAt(stack, top - 1).value;
				global::ast.FieldNode value = new global::ast.FieldNode(name, modifier, type, initializer, nameLeft, nameRight);
				return new Symbol(9, SymbolAt(stack, top - 5).left, SymbolAt(stack, top).right, value);
			}
			case 11:
			{
				// Seven symbols: modifier, return type, name, parameter list at top-2 and body at
				// top; parameters may be null when case 35 supplied an empty list.
				global::compiler.Modifier modifier = (global::compiler.Modifier)SymbolAt(stack, top - 6).value;
				string returnType = (string)SymbolAt(stack, top - 5).value;
				int nameLeft = SymbolAt(stack, top - 4).left;
				int nameRight = SymbolAt(stack, top - 4).right;
				string name = (string)SymbolAt(stack, top - 4).value;
				global::ast.ListNode parameters = (global::ast.ListNode)SymbolAt(stack, top - 2).value;
				global::ast.CompoundNode body = (global::ast.CompoundNode)SymbolAt(stack, top).value;
				global::ast.MethodNode value = new global::ast.MethodNode(name, parameters, modifier, returnType, body, nameLeft, nameRight);
				return new Symbol(10, SymbolAt(stack, top - 6).left, SymbolAt(stack, top).right, value);
			}
			case 12:
			{
				// Same shape as case 11 without a return type, so every offset shifts down by one
				// and the node is a ConstructorNode; both cases carry tag 10.
				global::compiler.Modifier modifier = (global::compiler.Modifier)SymbolAt(stack, top - 5).value;
				int nameLeft = SymbolAt(stack, top - 4).left;
				int nameRight = SymbolAt(stack, top - 4).right;
				string name = (string)SymbolAt(stack, top - 4).value;
				global::ast.ListNode parameters = (global::ast.ListNode)SymbolAt(stack, top - 2).value;
				global::ast.CompoundNode body = (global::ast.CompoundNode)SymbolAt(stack, top).value;
				global::ast.ConstructorNode value = new global::ast.ConstructorNode(name, parameters, modifier, body, nameLeft, nameRight);
				return new Symbol(10, SymbolAt(stack, top - 5).left, SymbolAt(stack, top).right, value);
			}
			case 13:
			{
				// Cases 13 to 15 each map a one-token production to a fixed Modifier constant and
				// keep that token's span; no token value is read.
				global::compiler.Modifier modifier = global::compiler.Modifier.iu;
				return new Symbol(20, SymbolAt(stack, top).left, SymbolAt(stack, top).right, modifier);
			}
			case 14:
			{
				global::compiler.Modifier modifier = global::compiler.Modifier.iw;
				return new Symbol(20, SymbolAt(stack, top).left, SymbolAt(stack, top).right, modifier);
			}
			case 15:
			{
				global::compiler.Modifier modifier = global::compiler.Modifier.iv;
				return new Symbol(20, SymbolAt(stack, top).left, SymbolAt(stack, top).right, modifier);
			}
			case 16:
			{
				// Cases 16 to 18 supply a fixed type string, while case 19 uses the identifier's
				// own string value, so all four give the same string-typed result with tag 19.
				string type = "int";
				return new Symbol(19, SymbolAt(stack, top).left, SymbolAt(stack, top).right, type);
			}
			case 17:
			{
				string type = "boolean";
				return new Symbol(19, SymbolAt(stack, top).left, SymbolAt(stack, top).right, type);
			}
			case 18:
			{
				string type = "void";
				return new Symbol(19, SymbolAt(stack, top).left, SymbolAt(stack, top).right, type);
			}
			case 19:
			{
				string type = (string)SymbolAt(stack, top).value;
				return new Symbol(19, SymbolAt(stack, top).left, SymbolAt(stack, top).right, type);
			}
			case 20:
			{
				// A declaration at top-1 followed by one trailing token; the Symbol span is
				// widened to include that token, but the value is the declaration itself.
				global::ast.DeclNode declaration = (global::ast.DeclNode)SymbolAt(stack, top - 1).value;
				return new Symbol(12, SymbolAt(stack, top - 1).left, SymbolAt(stack, top).right, declaration);
			}
			case 21:
			{
				// Same as case 20 for an expression statement; the expression value is passed
				// through with tag 12.
				global::ast.ExprNode expression = (global::ast.ExprNode)SymbolAt(stack, top - 1).value;
				return new Symbol(12, SymbolAt(stack, top - 1).left, SymbolAt(stack, top).right, expression);
			}
			case 22:
			{
				// A block is already a CompoundNode from case 31, so it is only re-tagged as a
				// statement.
				global::ast.CompoundNode block = (global::ast.CompoundNode)SymbolAt(stack, top).value;
				return new Symbol(12, SymbolAt(stack, top).left, SymbolAt(stack, top).right, block);
			}
			case 23:
			{
				// Three symbols: the node takes the position of the token at top-2, the expression
				// is at top-1 and the token at top is not read.
				int left = SymbolAt(stack, top - 2).left;
				int right = SymbolAt(stack, top - 2).right;
				global::ast.ExprNode expression = (global::ast.ExprNode)SymbolAt(stack, top - 1).value;
				global::ast.ReturnNode value = new global::ast.ReturnNode(expression, left, right);
				return new Symbol(12, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 24:
			{
				// Two symbols with no expression, so the node is built with null and later stages
				// must handle a return without a value.
				int left = SymbolAt(stack, top - 1).left;
				int right = SymbolAt(stack, top - 1).right;
				global::ast.ReturnNode value = new global::ast.ReturnNode(null, left, right);
				return new Symbol(12, SymbolAt(stack, top - 1).left, SymbolAt(stack, top).right, value);
			}
			case 25:
			{
				// Two symbols; only the positions of the first token are used, since the node
				// carries no child.
				int left = SymbolAt(stack, top - 1).left;
				int right = SymbolAt(stack, top - 1).right;
				global::ast.ExitNode value = new global::ast.ExitNode(left, right);
				return new Symbol(12, SymbolAt(stack, top - 1).left, SymbolAt(stack, top).right, value);
			}
			case 26:
			{
				// Five symbols: the expression sits between two tokens at top-3 and top-1, and the
				// node is positioned at the leading token at top-4.
				int left = SymbolAt(stack, top - 4).left;
				int right = SymbolAt(stack, top - 4).right;
				global::ast.ExprNode expression = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				global::ast.PrintNode value = new global::ast.PrintNode(expression, left, right);
				return new Symbol(12, SymbolAt(stack, top - 4).left, SymbolAt(stack, top).right, value);
			}
			case 27:
			{
				int left = SymbolAt(stack, top - 4).left;
				int right = SymbolAt(stack, top - 4).right;
				// Five symbols with the condition at top-2 and the body at top; only a condition
				// and a body are read, and the body is cast to the general Node type so any
				// statement value fits.
				global::ast.ExprNode condition = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				global::ast.Node body = (global::ast.Node)SymbolAt(stack, top).value;
				global::ast.IfNode value = new global::ast.IfNode(condition, body, left, right);
				return new Symbol(12, SymbolAt(stack, top - 4).left, SymbolAt(stack, top).right, value);
			}
			case 28:
			{
				// Nine symbols: init, condition and update sit at top-6, top-4 and top-2, each
				// after a separator token, and the body is at top; any of the three expressions
				// may be null when case 70 supplied an empty part.
				int left = SymbolAt(stack, top - 8).left;
				int right = SymbolAt(stack, top - 8).right;
				global::ast.ExprNode init = (global::ast.ExprNode)SymbolAt(stack, top - 6).value;
				global::ast.ExprNode condition = (global::ast.ExprNode)SymbolAt(stack, top - 4).value;
				global::ast.ExprNode update = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				global::ast.Node body = (global::ast.Node)SymbolAt(stack, top).value;
				global::ast.ForNode value = new global::ast.ForNode(init, condition, update, body, left, right);
				return new Symbol(12, SymbolAt(stack, top - 8).left, SymbolAt(stack, top).right, value);
			}
			case 29:
			{
				int left = SymbolAt(stack, top - 8).left;
				int right = SymbolAt(stack, top - 8).right;
				// Identical to case 28 except that init is cast to DeclNode, so a declaration and
				// an expression initializer both reach the same ForNode constructor.
				global::ast.DeclNode init = (global::ast.DeclNode)SymbolAt(stack, top - 6).value;
				global::ast.ExprNode condition = (global::ast.ExprNode)SymbolAt(stack, top - 4).value;
				global::ast.ExprNode update = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				global::ast.Node body = (global::ast.Node)SymbolAt(stack, top).value;
				global::ast.ForNode value = new global::ast.ForNode(init, condition, update, body, left, right);
				return new Symbol(12, SymbolAt(stack, top - 8).left, SymbolAt(stack, top).right, value);
			}
			case 30:
			{
				int left = SymbolAt(stack, top - 4).left;
				int right = SymbolAt(stack, top - 4).right;
				// Five symbols: arguments at top-2 come from case 38 or 39 and may be null when
				// the list is empty.
				global::ast.ListNode arguments = (global::ast.ListNode)SymbolAt(stack, top - 2).value;
				global::ast.SuperCallNode value = new global::ast.SuperCallNode(arguments, left, right);
				return new Symbol(12, SymbolAt(stack, top - 4).left, SymbolAt(stack, top).right, value);
			}
			case 31:
			{
				// Three symbols: a token, the statement list at top-1 and a closing token; the
				// node is positioned at the opening token and the Symbol covers all three.
				int left = SymbolAt(stack, top - 2).left;
				int right = SymbolAt(stack, top - 2).right;
				global::ast.ListNode statements = (global::ast.ListNode)SymbolAt(stack, top - 1).value;
				global::ast.CompoundNode value = new global::ast.CompoundNode(statements, left, right);
				return new Symbol(21, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 32:
			{
				// Left-recursive statement list with tag 3, in the same argument order as cases 0
				// and 6.
				global::ast.ListNode statements = (global::ast.ListNode)SymbolAt(stack, top - 1).value;
				global::ast.Node statement = (global::ast.Node)SymbolAt(stack, top).value;
				global::ast.ListNode value = new global::ast.ListNode(statements, statement);
				return new Symbol(3, SymbolAt(stack, top - 1).left, SymbolAt(stack, top).right, value);
			}
			case 33:
			{
				// Empty statement list: zero-width span at the end of the symbol below and a null
				// value, which case 31 then passes into CompoundNode.
				return new Symbol(3, SymbolAt(stack, top).right, SymbolAt(stack, top).right, null);
			}
			case 34:
			{
				// A non-empty parameter list is re-tagged from 4 to 6; case 35 gives the empty
				// form as null.
				global::ast.ListNode parameters = (global::ast.ListNode)SymbolAt(stack, top).value;
				return new Symbol(6, SymbolAt(stack, top).left, SymbolAt(stack, top).right, parameters);
			}
			case 35:
			{
				return new Symbol(6, SymbolAt(stack, top).right, SymbolAt(stack, top).right, null);
			}
			case 36:
			{
				// Two symbols, type then name; a single parameter becomes a one-item list with the
				// item first and null second, like case 2.
				string type = (string)SymbolAt(stack, top - 1).value;
				int nameLeft = SymbolAt(stack, top).left;
				int nameRight = SymbolAt(stack, top).right;
				string name = (string)SymbolAt(stack, top).value;
				global::ast.ListNode value = new global::ast.ListNode(new global::ast.ArgNode(name, type, nameLeft, nameRight), null);
				return new Symbol(4, SymbolAt(stack, top - 1).left, SymbolAt(stack, top).right, value);
			}
			case 37:
			{
				// Four symbols: type, name, a separator at top-1 and the rest of the list at top;
				// the new item goes first, so the list is built right to left and keeps source
				// order.
				string type = (string)SymbolAt(stack, top - 3).value;
				int nameLeft = SymbolAt(stack, top - 2).left;
				int nameRight = SymbolAt(stack, top - 2).right;
				string name = (string)SymbolAt(stack, top - 2).value;
				global::ast.ListNode rest = (global::ast.ListNode)SymbolAt(stack, top).value;
				global::ast.ListNode value = new global::ast.ListNode(new global::ast.ArgNode(name, type, nameLeft, nameRight), rest);
				return new Symbol(4, SymbolAt(stack, top - 3).left, SymbolAt(stack, top).right, value);
			}
			case 38:
			{
				// Cases 38 and 39 mirror cases 34 and 35 for argument lists, re-tagging 5 to 7 or
				// producing a zero-width null.
				global::ast.ListNode arguments = (global::ast.ListNode)SymbolAt(stack, top).value;
				return new Symbol(7, SymbolAt(stack, top).left, SymbolAt(stack, top).right, arguments);
			}
			case 39:
			{
				return new Symbol(7, SymbolAt(stack, top).right, SymbolAt(stack, top).right, null);
			}
			case 40:
			{
				// A single argument expression starts an argument list with null as its rest, as
				// case 36 does for parameters.
				global::ast.ExprNode expression = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.ListNode value = new global::ast.ListNode(expression, null);
				return new Symbol(5, SymbolAt(stack, top).left, SymbolAt(stack, top).right, value);
			}
			case 41:
			{
				// Three symbols: expression, separator and rest; right-recursive like case 37,
				// with the expression placed first.
				global::ast.ExprNode expression = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				global::ast.ListNode rest = (global::ast.ListNode)SymbolAt(stack, top).value;
				global::ast.ListNode value = new global::ast.ListNode(expression, rest);
				return new Symbol(5, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 42:
			{
				// The node takes the inner expression's positions, not the opening token's, while
				// the Symbol span still runs from top-2 to top.
				int left = SymbolAt(stack, top - 1).left;
				int right = SymbolAt(stack, top - 1).right;
				global::ast.ExprNode inner = (global::ast.ExprNode)SymbolAt(stack, top - 1).value;
				global::ast.BracketNode value = new global::ast.BracketNode(inner, left, right);
				return new Symbol(13, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 43:
			{
				// Cases 43 to 51 share one shape: left operand at top-2, operator token at top-1,
				// right operand at top; the node is positioned at the operator and the Symbol
				// spans both operands. For a + b at columns 1 to 5, the node gets the plus sign's
				// column 3 and the Symbol spans 1 to 5.
				global::ast.ExprNode lhs = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				int opLeft = SymbolAt(stack, top - 1).left;
				int opRight = SymbolAt(stack, top - 1).right;
				global::ast.ExprNode rhs = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.AddNode value = new global::ast.AddNode(lhs, rhs, opLeft, opRight);
				return new Symbol(13, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 44:
			{
				global::ast.ExprNode lhs = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				int opLeft = SymbolAt(stack, top - 1).left;
				int opRight = SymbolAt(stack, top - 1).right;
				global::ast.ExprNode rhs = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.ConcatNode value = new global::ast.ConcatNode(lhs, rhs, opLeft, opRight);
				return new Symbol(13, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 45:
			{
				global::ast.ExprNode lhs = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				int opLeft = SymbolAt(stack, top - 1).left;
				int opRight = SymbolAt(stack, top - 1).right;
				global::ast.ExprNode rhs = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.SubNode value = new global::ast.SubNode(lhs, rhs, opLeft, opRight);
				return new Symbol(13, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 46:
			{
				global::ast.ExprNode lhs = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				int opLeft = SymbolAt(stack, top - 1).left;
				int opRight = SymbolAt(stack, top - 1).right;
				global::ast.ExprNode rhs = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.MultNode value = new global::ast.MultNode(lhs, rhs, opLeft, opRight);
				return new Symbol(13, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 47:
			{
				global::ast.ExprNode lhs = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				int opLeft = SymbolAt(stack, top - 1).left;
				int opRight = SymbolAt(stack, top - 1).right;
				global::ast.ExprNode rhs = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.DivNode value = new global::ast.DivNode(lhs, rhs, opLeft, opRight);
				return new Symbol(13, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 48:
			{
				global::ast.ExprNode lhs = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				int opLeft = SymbolAt(stack, top - 1).left;
				int opRight = SymbolAt(stack, top - 1).right;
				global::ast.ExprNode rhs = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.OrNode value = new global::ast.OrNode(lhs, rhs, opLeft, opRight);
				return new Symbol(13, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 49:
			{
				global::ast.ExprNode lhs = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				int opLeft = SymbolAt(stack, top - 1).left;
				int opRight = SymbolAt(stack, top - 1).right;
				global::ast.ExprNode rhs = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.AndNode value = new global::ast.AndNode(lhs, rhs, opLeft, opRight);
				return new Symbol(13, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 50:
			{
				global::ast.ExprNode lhs = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				int opLeft = SymbolAt(stack, top - 1).left;
				int opRight = SymbolAt(stack, top - 1).right;
				global::ast.ExprNode rhs = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.EqNode value = new global::ast.EqNode(lhs, rhs, opLeft, opRight);
				return new Symbol(13, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 51:
			{
				global::ast.ExprNode lhs = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				int opLeft = SymbolAt(stack, top - 1).left;
				int opRight = SymbolAt(stack, top - 1).right;
				global::ast.ExprNode rhs = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.NotEqNode value = new global::ast.NotEqNode(lhs, rhs, opLeft, opRight);
				return new Symbol(13, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			// Cases 52 and 53 read a prefix operator token at top-1 and its operand at top; the
			// node takes the operator's positions.
			case 52:
			{
				int left = SymbolAt(stack, top - 1).left;
				int right = SymbolAt(stack, top - 1).right;
				global::ast.ExprNode operand = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.NegNode value = new global::ast.NegNode(operand, left, right);
				return new Symbol(13, SymbolAt(stack, top - 1).left, SymbolAt(stack, top).right, value);
			}
			case 53:
			{
				int left = SymbolAt(stack, top - 1).left;
				int right = SymbolAt(stack, top - 1).right;
				global::ast.ExprNode operand = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.NotNode value = new global::ast.NotNode(operand, left, right);
				return new Symbol(13, SymbolAt(stack, top - 1).left, SymbolAt(stack, top).right, value);
			}
			case 54:
			{
				// Cases 54 to 58 turn one literal token into a node with that token's span; only
				// the string and number cases read the token's value.
				int left = SymbolAt(stack, top).left;
				int right = SymbolAt(stack, top).right;
				string text = (string)SymbolAt(stack, top).value;
				global::ast.StringNode value = new global::ast.StringNode(text, left, right);
				return new Symbol(13, SymbolAt(stack, top).left, SymbolAt(stack, top).right, value);
			}
			case 55:
			{
				int left = SymbolAt(stack, top).left;
				int right = SymbolAt(stack, top).right;
				// The number arrives as a boxed java.lang.Integer, so a token carrying another
				// value type makes this cast throw.
				global::java.lang.Integer number = (global::java.lang.Integer)SymbolAt(stack, top).value;
				global::ast.NumberNode value = new global::ast.NumberNode(number, left, right);
				return new Symbol(13, SymbolAt(stack, top).left, SymbolAt(stack, top).right, value);
			}
			case 56:
			{
				int left = SymbolAt(stack, top).left;
				int right = SymbolAt(stack, top).right;
				global::ast.BooleanNode value = new global::ast.BooleanNode(true, left, right);
				return new Symbol(13, SymbolAt(stack, top).left, SymbolAt(stack, top).right, value);
			}
			case 57:
			{
				int left = SymbolAt(stack, top).left;
				int right = SymbolAt(stack, top).right;
				global::ast.BooleanNode value = new global::ast.BooleanNode(false, left, right);
				return new Symbol(13, SymbolAt(stack, top).left, SymbolAt(stack, top).right, value);
			}
			case 58:
			{
				int left = SymbolAt(stack, top).left;
				int right = SymbolAt(stack, top).right;
				global::ast.NullNode value = new global::ast.NullNode(left, right);
				return new Symbol(13, SymbolAt(stack, top).left, SymbolAt(stack, top).right, value);
			}
			case 59:
			{
				// Cases 59 and 60 pass an already-built expression through unchanged under tag 13.
				global::ast.ExprNode expression = (global::ast.ExprNode)SymbolAt(stack, top).value;
				return new Symbol(13, SymbolAt(stack, top).left, SymbolAt(stack, top).right, expression);
			}
			case 60:
			{
				global::ast.ExprNode expression = (global::ast.ExprNode)SymbolAt(stack, top).value;
				return new Symbol(13, SymbolAt(stack, top).left, SymbolAt(stack, top).right, expression);
			}
			case 61:
			{
				// Yields an expression-tagged symbol with a null value, so expression consumers
				// must accept null here too.
				return new Symbol(13, SymbolAt(stack, top).left, SymbolAt(stack, top).right, null);
			}
			case 62:
			{
				// Three symbols: target expression, a separator at top-1 and the field name at
				// top; the node is positioned at the name.
				global::ast.ExprNode target = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				int nameLeft = SymbolAt(stack, top).left;
				int nameRight = SymbolAt(stack, top).right;
				string name = (string)SymbolAt(stack, top).value;
				global::ast.FieldAccessNode value = new global::ast.FieldAccessNode(target, name, nameLeft, nameRight);
				return new Symbol(16, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			case 63:
			{
				int left = SymbolAt(stack, top).left;
				int right = SymbolAt(stack, top).right;
				string name = (string)SymbolAt(stack, top).value;
				global::ast.VarNode value = new global::ast.VarNode(name, left, right);
				return new Symbol(16, SymbolAt(stack, top).left, SymbolAt(stack, top).right, value);
			}
			case 64:
			{
				// The node's name comes from VarNode.THIS rather than the token, and the token's
				// positions are used; VarNode.ir is called before THIS is read, in the same order
				// as case 67.
				int left = SymbolAt(stack, top).left;
				int right = SymbolAt(stack, top).right;
				global::ast.VarNode.ir();
				global::ast.VarNode value = new global::ast.VarNode(global::ast.VarNode.THIS, left, right);
				return new Symbol(16, SymbolAt(stack, top).left, SymbolAt(stack, top).right, value);
			}
			case 65:
			{
				// An assignment from case 72 is re-tagged from 18 to 15 without change.
				global::ast.AssNode assignment = (global::ast.AssNode)SymbolAt(stack, top).value;
				return new Symbol(15, SymbolAt(stack, top).left, SymbolAt(stack, top).right, assignment);
			}
			case 66:
			{
				// Six symbols: target, separator, method name at top-3, a token, arguments at
				// top-1 and a closing token; the node is positioned at the name.
				global::ast.ExprNode target = (global::ast.ExprNode)SymbolAt(stack, top - 5).value;
				int nameLeft = SymbolAt(stack, top - 3).left;
				int nameRight = SymbolAt(stack, top - 3).right;
				string name = (string)SymbolAt(stack, top - 3).value;
				global::ast.ListNode arguments = (global::ast.ListNode)SymbolAt(stack, top - 1).value;
				global::ast.MethodInvocNode value = new global::ast.MethodInvocNode(target, name, arguments, nameLeft, nameRight);
				return new Symbol(15, SymbolAt(stack, top - 5).left, SymbolAt(stack, top).right, value);
			}
			case 67:
			{
				// Four symbols with no explicit target: a VarNode for VarNode.THIS is built as the
				// receiver and given the method name's positions, as is the invocation itself.
				int left = SymbolAt(stack, top - 3).left;
				int right = SymbolAt(stack, top - 3).right;
				string name = (string)SymbolAt(stack, top - 3).value;
				global::ast.ListNode arguments = (global::ast.ListNode)SymbolAt(stack, top - 1).value;
				global::ast.VarNode.ir();
				global::ast.MethodInvocNode value = new global::ast.MethodInvocNode(new global::ast.VarNode(global::ast.VarNode.THIS, left, right), name, arguments, left, right);
				return new Symbol(15, SymbolAt(stack, top - 3).left, SymbolAt(stack, top).right, value);
			}
			case 68:
			{
				// Four symbols read from top-3, but the Symbol span starts at top-4, so one more
				// leading token belongs to this production than the values read.
				int left = SymbolAt(stack, top - 3).left;
				int right = SymbolAt(stack, top - 3).right;
				string className = (string)SymbolAt(stack, top - 3).value;
				global::ast.ListNode arguments = (global::ast.ListNode)SymbolAt(stack, top - 1).value;
				global::ast.NewNode value = new global::ast.NewNode(className, arguments, left, right);
				return new Symbol(15, SymbolAt(stack, top - 4).left, SymbolAt(stack, top).right, value);
			}
			case 69:
			{
				// Cases 69 and 70 make an expression optional: a present one is re-tagged 14, and
				// an absent one is a zero-width null.
				global::ast.ExprNode expression = (global::ast.ExprNode)SymbolAt(stack, top).value;
				return new Symbol(14, SymbolAt(stack, top).left, SymbolAt(stack, top).right, expression);
			}
			case 70:
			{
				return new Symbol(14, SymbolAt(stack, top).right, SymbolAt(stack, top).right, null);
			}
			case 71:
			{
				// Four symbols: type, name, a separator at top-1 and initializer at top; the node
				// is positioned at the declared name.
				string type = (string)SymbolAt(stack, top - 3).value;
				int nameLeft = SymbolAt(stack, top - 2).left;
				int nameRight = SymbolAt(stack, top - 2).right;
				string name = (string)SymbolAt(stack, top - 2).value;
				global::ast.ExprNode initializer = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.DeclNode value = new global::ast.DeclNode(name, type, initializer, nameLeft, nameRight);
				return new Symbol(17, SymbolAt(stack, top - 3).left, SymbolAt(stack, top).right, value);
			}
			case 72:
			{
				// The node takes the target's positions, and the target value can be any ExprNode,
				// since the cast is to the base type.
				int left = SymbolAt(stack, top - 2).left;
				int right = SymbolAt(stack, top - 2).right;
				global::ast.ExprNode target = (global::ast.ExprNode)SymbolAt(stack, top - 2).value;
				global::ast.ExprNode assigned = (global::ast.ExprNode)SymbolAt(stack, top).value;
				global::ast.AssNode value = new global::ast.AssNode(target, assigned, left, right);
				return new Symbol(18, SymbolAt(stack, top - 2).left, SymbolAt(stack, top).right, value);
			}
			default:
			{
				// Reached only for an action number outside 0 to 72.
				throw new global::java.lang.Exception("Invalid action number found in internal parse table");
			}
			}
		}
	}
}
