// Lexer spec of HT'. The tables in Lexer.cs (yycmap_packed, yy_packed0) were made from it with Debian's
// jflex 1.7 (`jflex HT.flex` in a temp dir), renumbered to Lexer.cs's states by `python3 tables.py lexer`.
package parser;
import java_cup.runtime.Symbol;
%%
%class Lexer
%public
%cup
%line
%column
%unicode
%state STRING
%eofval{
  return new Symbol(TokenKind.EOF);
%eofval}
%{
  private StringBuffer curString = new StringBuffer();
  private java.io.PrintWriter out_Renamed;
  private Symbol symbol(int type, Object value) { return new Symbol(type, yyline + 1, yycolumn + 1, value); }
  private Symbol symbol(int type) { return new Symbol(type, yyline + 1, yycolumn + 1, yytext()); }
%}
LineTerminator = \r | \n | \r\n
WhiteSpace     = {LineTerminator} | [ \t\f]
Comment        = "//" [^\r\n]* {LineTerminator}
Name           = [:jletter:] [:jletterdigit:]*
Number         = [0-9]*
%%
<YYINITIAL> {
  "public"     { return symbol(TokenKind.PUBLIC); }
  "private"    { return symbol(TokenKind.PRIVATE); }
  "protected"  { return symbol(TokenKind.PROTECTED); }
  "if"         { return symbol(TokenKind.IF); }
  "for"        { return symbol(TokenKind.FOR); }
  "this"       { return symbol(TokenKind.THIS); }
  "class"      { return symbol(TokenKind.CLASS); }
  "extends"    { return symbol(TokenKind.EXTENDS); }
  "true"       { return symbol(TokenKind.TRUE); }
  "false"      { return symbol(TokenKind.FALSE); }
  "super"      { return symbol(TokenKind.SUPER); }
  "exit()"     { return symbol(TokenKind.EXIT); }
  "print"      { return symbol(TokenKind.PRINT); }
  "null"       { return symbol(TokenKind.NULL); }
  "void"       { return symbol(TokenKind.VOID); }
  "return"     { return symbol(TokenKind.RETURN); }
  "new"        { return symbol(TokenKind.NEW); }
  "int"        { return symbol(TokenKind.BIT_INT); }
  "boolean"    { return symbol(TokenKind.BIT_BOOLEAN); }
  ";"          { return symbol(TokenKind.SEMI_COLON); }
  ","          { return symbol(TokenKind.COMMA); }
  "."          { return symbol(TokenKind.DOT); }
  "{"          { return symbol(TokenKind.LEFT_BRACE); }
  "}"          { return symbol(TokenKind.RIGHT_BRACE); }
  "("          { return symbol(TokenKind.LEFT_BRACKET); }
  ")"          { return symbol(TokenKind.RIGHT_BRACKET); }
  "/"          { return symbol(TokenKind.SLASH); }
  "*"          { return symbol(TokenKind.ASTERISK); }
  "++"         { return symbol(TokenKind.PLUS_PLUS); }
  "+"          { return symbol(TokenKind.PLUS); }
  "-"          { return symbol(TokenKind.MINUS); }
  "=="         { return symbol(TokenKind.EQ_EQ); }
  "!="         { return symbol(TokenKind.NOT_EQ); }
  "="          { return symbol(TokenKind.EQ); }
  "!"          { return symbol(TokenKind.NOT); }
  "&&"         { return symbol(TokenKind.AND); }
  "||"         { return symbol(TokenKind.OR); }
  {Number}     { return symbol(TokenKind.NUMBER, new Integer(yytext())); }
  {Name}       { return symbol(TokenKind.NAME, yytext()); }
  \"           { curString.setLength(0); yybegin(STRING); }
  {WhiteSpace} { }
  {Comment}    { }
  [^\n]        { if (out_Renamed != null) out_Renamed.println("Bad token: " + yytext() + " on row " + (yyline + 1) + " and column " + (yycolumn + 1));
                 throw new LexingException("Bad token: " + yytext() + " on row " + yyline + " and column " + yycolumn); }
}
<STRING> {
  \"           { yybegin(YYINITIAL); return symbol(TokenKind.STRING, curString.toString()); }
  [^\n\r\"\\]+ { curString.append(yytext()); }
  "\\n"        { curString.append('\n'); }
}
