// Stand-in for the CUP parser runtime (java_cup.runtime): Symbol, Scanner and the LR parse driver
// lr_parser over CUP's packed tables, with CUP's error recovery on the error symbol.
namespace java_cup.runtime
{
    public interface Scanner
    {
        Symbol next_token();
    }

    public class Symbol : java.lang.Object
    {
        public int sym;
        public int parse_state;
        public int left;
        public int right;
        public object value;

        public Symbol(int id, int l, int r, object o)
        {
            sym = id;
            left = l;
            right = r;
            value = o;
        }

        public Symbol(int id, int l, int r) : this(id, l, r, null) { }

        public Symbol(int id) : this(id, -1, -1, null) { }

        internal Symbol(int id, int state, bool parserOwned) : this(id)
        {
            parse_state = state;
        }
    }

    public abstract class lr_parser : java.lang.Object
    {
        // How many tokens past an error must parse before recovery counts as done.
        protected const int error_sync_size = 3;

        protected java.util.Stack stack = new java.util.Stack();
        protected int tos;
        protected Symbol cur_token;
        protected Symbol[] lookahead;
        protected int lookahead_pos;
        protected short[][] production_tab;
        protected short[][] action_tab;
        protected short[][] reduce_tab;
        protected bool _done_parsing;
        private Scanner scanner;

        /// <summary>
        /// A parser built this way has no scanner, and unlike CUP's lr_parser there is no
        /// setScanner to give it one, so scan() throws unless a subclass overrides it.
        /// </summary>
        public lr_parser() { }

        public lr_parser(Scanner s)
        {
            scanner = s;
        }

        public abstract short[][] production_table();
        public abstract short[][] action_table();
        public abstract short[][] reduce_table();
        public abstract int start_state();
        public abstract int start_production();
        public abstract int EOF_sym();
        public abstract int error_sym();
        protected internal abstract void init_actions();
        public abstract Symbol do_action(int act_num, lr_parser parser, java.util.Stack stack, int top);

        public virtual void done_parsing()
        {
            _done_parsing = true;
        }

        public virtual Symbol scan()
        {
            Symbol s = scanner.next_token();
            return s ?? new Symbol(EOF_sym());
        }

        public virtual void report_error(string message, object info)
        {
            java.lang.System.err.print(message);
            if (info is Symbol && ((Symbol)info).left != -1) java.lang.System.err.println(" at character " + ((Symbol)info).left + " of input");
            else java.lang.System.err.println("");
        }

        public virtual void report_fatal_error(string message, object info)
        {
            done_parsing();
            report_error(message, info);
            throw new java.lang.Exception("Can't recover from previous error(s)");
        }

        public virtual void syntax_error(Symbol cur_token)
        {
            report_error("Syntax error", cur_token);
        }

        public virtual void unrecovered_syntax_error(Symbol cur_token)
        {
            report_fatal_error("Couldn't repair and continue parse", cur_token);
        }

        // Packed tables: a row count, then each row as a length and its entries, every number
        // stored as chars (counts as two chars, high half first; entries offset by 2).
        public static short[][] unpackFromStrings(string[] sa)
        {
            string s = string.Concat(sa);
            int n = 0;
            int rows = (s[n] << 16) | s[n + 1];
            n += 2;
            short[][] result = new short[rows][];
            for (int i = 0; i < rows; i++)
            {
                int size = (s[n] << 16) | s[n + 1];
                n += 2;
                result[i] = new short[size];
                for (int j = 0; j < size; j++) result[i][j] = (short)(s[n++] - 2);
            }
            return result;
        }

        // A row holds (symbol, action) pairs and ends with a default; 0 means error.
        protected short get_action(int state, int sym)
        {
            short[] row = action_tab[state];
            for (int probe = 0; probe + 1 < row.Length; probe += 2)
            {
                if (row[probe] == sym || row[probe] == -1) return row[probe + 1];
            }
            return 0;
        }

        protected short get_reduce(int state, int sym)
        {
            short[] row = reduce_tab[state];
            if (row == null) return -1;
            for (int probe = 0; probe + 1 < row.Length; probe += 2)
            {
                if (row[probe] == sym || row[probe] == -1) return row[probe + 1];
            }
            return -1;
        }

        private Symbol top()
        {
            return (Symbol)stack.peek();
        }

        // Reduces by production prod: runs its action, pops its right side and pushes the result
        // in the state the goto table gives.
        private Symbol reduce(int prod)
        {
            Symbol lhs = do_action(prod, this, stack, tos);
            short lhs_num = production_tab[prod][0];
            short size = production_tab[prod][1];
            for (int i = 0; i < size; i++)
            {
                stack.pop();
                tos--;
            }
            lhs.parse_state = get_reduce(top().parse_state, lhs_num);
            stack.push(lhs);
            tos++;
            return lhs;
        }

        public virtual Symbol parse()
        {
            Symbol lhs_sym = null;
            production_tab = production_table();
            action_tab = action_table();
            reduce_tab = reduce_table();
            init_actions();
            cur_token = scan();
            stack.clear();
            stack.push(new Symbol(0, start_state(), true));
            tos = 0;
            for (_done_parsing = false; !_done_parsing;)
            {
                int act = get_action(top().parse_state, cur_token.sym);
                if (act > 0)
                {
                    cur_token.parse_state = act - 1;
                    stack.push(cur_token);
                    tos++;
                    cur_token = scan();
                }
                else if (act < 0)
                {
                    lhs_sym = reduce(-act - 1);
                }
                else
                {
                    syntax_error(cur_token);
                    if (!error_recovery())
                    {
                        unrecovered_syntax_error(cur_token);
                        done_parsing();
                    }
                    else
                    {
                        lhs_sym = top();
                    }
                }
            }
            return lhs_sym;
        }

        // Pops states until one can shift the error symbol, shifts it, then skips input until
        // error_sync_size tokens parse after it.
        protected bool error_recovery()
        {
            while (get_action(top().parse_state, error_sym()) <= 0)
            {
                if (stack.size() <= 1) return false;
                stack.pop();
                tos--;
            }
            int act = get_action(top().parse_state, error_sym());
            Symbol error_token = new Symbol(error_sym(), top().left, top().right);
            error_token.parse_state = act - 1;
            stack.push(error_token);
            tos++;

            // error_sync_size is a constant here, where CUP reads it from an overridable
            // error_sync_size() method, so a subclass can't change how many tokens recovery needs.
            lookahead = new Symbol[error_sync_size];
            for (int i = 0; i < error_sync_size; i++)
            {
                lookahead[i] = cur_token;
                cur_token = scan();
            }
            lookahead_pos = 0;
            while (!try_parse_ahead())
            {
                if (lookahead[0].sym == EOF_sym()) return false;
                for (int i = 1; i < error_sync_size; i++) lookahead[i - 1] = lookahead[i];
                lookahead[error_sync_size - 1] = cur_token;
                cur_token = scan();
                lookahead_pos = 0;
            }
            parse_lookahead();
            return true;
        }

        // Parses the lookahead tokens on a copy of the state stack only.
        private bool try_parse_ahead()
        {
            var states = new System.Collections.Generic.List<int>();
            for (int i = 0; i < stack.size(); i++) states.Add(((Symbol)stack.elementAt(i)).parse_state);
            int pos = 0;
            while (true)
            {
                int act = get_action(states[states.Count - 1], lookahead[pos].sym);
                if (act == 0) return false;
                if (act > 0)
                {
                    states.Add(act - 1);
                    if (++pos >= error_sync_size) return true;
                }
                else
                {
                    int prod = -act - 1;
                    if (prod == start_production()) return true;
                    states.RemoveRange(states.Count - production_tab[prod][1], production_tab[prod][1]);
                    states.Add(get_reduce(states[states.Count - 1], production_tab[prod][0]));
                }
            }
        }

        private void parse_lookahead()
        {
            Symbol lhs_sym = null;
            lookahead_pos = 0;
            for (_done_parsing = false; !_done_parsing;)
            {
                int act = get_action(top().parse_state, lookahead[lookahead_pos].sym);
                if (act > 0)
                {
                    Symbol t = lookahead[lookahead_pos];
                    t.parse_state = act - 1;
                    stack.push(t);
                    tos++;
                    if (++lookahead_pos >= error_sync_size) return;
                }
                else if (act < 0)
                {
                    lhs_sym = reduce(-act - 1);
                }
                else
                {
                    report_fatal_error("Syntax error", lhs_sym);
                    return;
                }
            }
        }
    }
}
