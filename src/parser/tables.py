#!/usr/bin/env python3
"""Copies the tables that jflex and cup generate into Lexer.cs and parser.cs.

  python3 tables.py lexer  DIR   DIR holds Lexer.java made by `jflex HT.flex` (Debian's jflex 1.7)
  python3 tables.py parser DIR   DIR holds parser.java made by `cup -parser parser HT.cup` (cup 0.11b)

Lexer.cs keys its action switch by DFA state number and keeps its yy_rowMap and YY_ATTRIBUTE, so jflex's
states are renumbered to Lexer.cs's: a state goes to one with the same action and attribute, and states
that share a row in jflex share one in yy_rowMap. CUP numbers its non-terminals from 0 and $START 0 too;
k.cs numbers $START 0 and the rest from 1, so they move up by one.
"""
import os
import re
import sys

HERE = os.path.dirname(os.path.abspath(__file__))


def java_strings(src, name):
    """The text of the Java string constant(s) that follow `name`, unescaped."""
    m = re.search(re.escape(name) + r'\s*=\s*((?:\s*"(?:[^"\\]|\\.)*"\s*\+?)+)', src)
    body = ''.join(re.findall(r'"((?:[^"\\]|\\.)*)"', m.group(1)))
    return re.sub(r'\\(u[0-9a-fA-F]{4}|[0-7]{1,3}|.)', lambda e: unescape(e.group(1)), body)


def unescape(e):
    if e[0] == 'u':
        return chr(int(e[1:], 16))
    if e[0] in '01234567':
        return chr(int(e, 8))
    return {'n': '\n', 't': '\t', 'r': '\r', 'b': '\b', 'f': '\f'}.get(e, e)


def runs(packed, minus=0):
    out = []
    for i in range(0, len(packed), 2):
        out += [ord(packed[i + 1]) - minus] * ord(packed[i])
    return out


def pack(values, plus=0):
    out, i = [], 0
    while i < len(values):
        j = i
        while j < len(values) and values[j] == values[i] and j - i < 0xFFFF:
            j += 1
        out += [j - i, values[i] + plus]
        i = j
    return out


def cs_string(codes, indent):
    """A C# string expression of the given char codes, split over lines."""
    lines = ['']
    for c in codes:
        t = chr(c) if 32 <= c < 127 and chr(c) not in '"\\' else '\\u%04x' % c
        if len(lines[-1]) + len(t) > 96:
            lines.append('')
        lines[-1] += t
    return (' +\n' + indent).join('"%s"' % l for l in lines)


def action_key(code, kinds):
    """What an action does, comparable between the C# switch and jflex's Java one."""
    code = re.sub(r'TokenKind\.(\w+)', lambda m: kinds[m.group(1)], code)
    return tuple(re.findall(r'symbol\((\d+)|(yybegin\(\w+\))|(append\([^)]*\))|(Bad token)|(setLength)', code))


def lexer(gen):
    path = os.path.join(HERE, 'Lexer.cs')
    cs = open(path, encoding='utf-8').read()
    java = open(os.path.join(gen, 'Lexer.java'), encoding='utf-8').read()
    kinds = dict(re.findall(r'const int (\w+) = (\d+);', open(os.path.join(HERE, 'TokenKind.cs')).read()))

    ncls = max(runs(java_strings(java, 'ZZ_CMAP_PACKED'))) + 1
    cmap = runs(java_strings(java, 'ZZ_CMAP_PACKED'))[:0x10000]  # Lexer.cs reads chars, not code points
    action = runs(java_strings(java, 'ZZ_ACTION_PACKED_0'))
    attr = runs(java_strings(java, 'ZZ_ATTRIBUTE_PACKED_0'))
    rm = java_strings(java, 'ZZ_ROWMAP_PACKED_0')
    rowmap = [(ord(rm[i]) << 16) | ord(rm[i + 1]) for i in range(0, len(rm), 2)]
    trans = runs(java_strings(java, 'ZZ_TRANS_PACKED_0'), 1)
    acts = {int(n): action_key(c, kinds) for n, c in
            re.findall(r'case (\d+):\s*\{(.*?)\}\s*(?://[^\n]*\s*)?case \d+: break;', java, re.S)}
    n = len(action)

    cs_rowmap = [int(v) for v in re.search(r'yy_rowMap = new int\[\]\{([^}]*)\}', cs).group(1).split(',')]
    cs_attr = [int(v) for v in re.search(r'YY_ATTRIBUTE = new byte\[\]\{([^}]*)\}', cs).group(1).split(',')]
    switch = re.search(r'switch \(yy_action\)\s*\{(.*?)default:', cs, re.S).group(1)
    cs_act, labels = {}, []
    for piece in re.split(r'(case \d+:)', switch)[1:]:
        if piece.startswith('case '):
            labels.append(int(piece[5:-1]))
        elif piece.strip():
            for l in labels:
                cs_act[l] = action_key(piece, kinds)
            labels = []
    assert n == len(cs_rowmap) == len(cs_attr), (n, len(cs_rowmap))

    def sig(key, a):
        return repr((key, a))
    jsig = [sig(acts.get(action[s]) if action[s] else None, attr[s]) for s in range(n)]
    csig = [sig(cs_act.get(t), cs_attr[t]) for t in range(n)]

    def groups(rowkey, sigs):
        g = {}
        for s in range(n):
            g.setdefault(rowkey(s), []).append(s)
        return sorted((tuple(sorted(sigs[s] for s in m)), m) for m in g.values())
    jg = groups(lambda s: tuple(trans[rowmap[s]:rowmap[s] + ncls]), jsig)
    cg = groups(lambda t: cs_rowmap[t], csig)
    assert [k for k, _ in jg] == [k for k, _ in cg], 'the DFA does not fit Lexer.cs'
    # a row group that fits its own numbers keeps them; the rest pair up in order
    new, jrest, crest = {}, {}, {}
    for (k, js) in jg:
        jrest.setdefault(k, []).append(js)
    for (k, ts) in cg:
        if ts in jrest[k]:
            jrest[k].remove(ts)
            new.update((s, s) for s in ts)
        else:
            crest.setdefault(k, []).append(ts)
    for k in crest:
        for js, ts in zip(jrest[k], crest[k]):
            for s, t in zip(sorted(js, key=lambda s: (jsig[s], s)), sorted(ts, key=lambda t: (csig[t], t))):
                new[s] = t
    assert new[0] == 0 and new[1] == 1 and sorted(new.values()) == list(range(n))

    rows = max(cs_rowmap) // ncls + 1
    table = [None] * (rows * ncls)
    for s in range(n):
        for c in range(ncls):
            v = trans[rowmap[s] + c]
            v = -1 if v < 0 else new[v]
            i = cs_rowmap[new[s]] + c
            assert table[i] in (None, v)
            table[i] = v
    packed_cmap = pack(cmap)
    cs = re.sub(r'private const string yycmap_packed = .*?;\n',
                lambda m: 'private const string yycmap_packed = %s;\n' % cs_string(packed_cmap, '\t\t\t'), cs, 1, re.S)
    cs = re.sub(r'private const string yy_packed0 = .*?;\n',
                lambda m: 'private const string yy_packed0 = %s;\n' % cs_string(pack(table, 1), '\t\t\t'), cs, 1, re.S)
    cs = re.sub(r'while \(i < \d+\)', 'while (i < %d)' % len(packed_cmap), cs, 1)
    cs = re.sub(r'new int\[\d+\];\n(\t+)int offset', 'new int[%d];\n\\1int offset' % len(table), cs, 1)
    open(path, 'w', encoding='utf-8').write(cs)
    print('Lexer.cs: %d states (%d renumbered), %d classes, %d rows' %
          (n, sum(1 for s in new if new[s] != s), ncls, rows))


def parser(gen):
    path = os.path.join(HERE, 'parser.cs')
    cs = open(path, encoding='utf-8').read()
    java = open(os.path.join(gen, 'parser.java'), encoding='utf-8').read()
    blocks = [re.sub(r'\\(u[0-9a-fA-F]{4}|[0-7]{1,3}|.)', lambda e: unescape(e.group(1)),
                     ''.join(re.findall(r'"((?:[^"\\]|\\.)*)"', b)))
              for b in re.findall(r'unpackFromStrings\(new String\[\] \{(.*?)\}\)', java, re.S)]
    prod, act, red = [unpack(b) for b in blocks]
    start = int(re.search(r'start_production\(\) \{return (\d+);', java).group(1))
    # CUP's non-terminals to k.cs's numbers
    for i, row in enumerate(prod):
        row[0] = 0 if i == start else row[0] + 1
    for row in red:
        for i in range(0, len(row) - 2, 2):
            row[i] += 1
    k = open(os.path.join(HERE, 'k.cs'), encoding='utf-8').read()
    lhs = [int(m) for m in re.findall(r'case \d+:\s*\{.*?new Symbol\((\d+),', k, re.S)]
    assert lhs == [row[0] for row in prod], 'the grammar does not fit k.cs'
    for name, tab in zip(('_production_table', '_action_table', '_reduce_table'), (prod, act, red)):
        codes = [len(tab) >> 16, len(tab) & 0xFFFF]
        for row in tab:
            codes += [len(row) >> 16, len(row) & 0xFFFF] + [v + 2 for v in row]
        cs = re.sub(re.escape(name) + r' = lr_parser\.unpackFromStrings\(new string\[\] \{.*?\}\);',
                    lambda m: '%s = lr_parser.unpackFromStrings(new string[] { %s });' % (name, cs_string(codes, '\t\t\t\t')),
                    cs, 1, re.S)
    open(path, 'w', encoding='utf-8').write(cs)
    print('parser.cs: %d productions, %d states' % (len(prod), len(act)))


def unpack(s):
    rows, n, res = (ord(s[0]) << 16) | ord(s[1]), 2, []
    for _ in range(rows):
        size = (ord(s[n]) << 16) | ord(s[n + 1])
        res.append([ord(c) - 2 for c in s[n + 2:n + 2 + size]])
        n += 2 + size
    return res


if __name__ == '__main__':
    {'lexer': lexer, 'parser': parser}[sys.argv[1]](sys.argv[2])
