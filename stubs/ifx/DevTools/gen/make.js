// Stand-in for the workspace's transaction compiler: node gen/make.js TXCODE [compress]
// Puts each VAROPEN include's text in place of its line, writes runtime/tran/<cat>/TXCODE.js and
// the xref dev/xref/ref/<cat>/TXCODE.json ({ include name as written: SHA1 of the include }).
var fs = require('fs');
var path = require('path');
var crypto = require('crypto');

var root = path.resolve(__dirname, '..', '..');
var varFolder = path.join(root, 'dev', 'var');
var txcode = process.argv[2];
var compress = process.argv[3] === 'compress';
var cat = txcode.charAt(0) === 'X' ? txcode.substring(0, 2) : txcode.substring(0, 1);

var source = fs.readFileSync(path.join(varFolder, 'tran', cat, txcode + '.var'), 'utf8');
var xref = {};
var missing = false;
var lines = source.split(/\r?\n/).map(function (line) {
    var m = /^\s*VAROPEN\s+(\S+)/.exec(line);
    if (!m)
        return line;
    var file = path.join(varFolder, m[1].replace(/^\((.*)\)$/, '$1'));
    if (!fs.existsSync(file)) {
        console.error(txcode + ': include ' + m[1] + ' not found');
        missing = true;
        return line;
    }
    var data = fs.readFileSync(file);
    xref[m[1]] = crypto.createHash('sha1').update(data).digest('hex');
    return data.toString('utf8');
});
if (missing)
    process.exit(1);

var text = lines.join('\n');
if (compress)
    text = text.split(/\r?\n/).map(function (l) { return l.replace(/^\s+/, ''); }).filter(function (l) { return l; }).join('\n');

function write(file, content) {
    fs.mkdirSync(path.dirname(file), { recursive: true });
    fs.writeFileSync(file, content);
    console.log('wrote ' + file);
}
write(path.join(root, 'runtime', 'tran', cat, txcode + '.js'), 'var ' + txcode + ' = ' + JSON.stringify(text) + ';\n');
write(path.join(root, 'dev', 'xref', 'ref', cat, txcode + '.json'), JSON.stringify(xref, null, 2) + '\n');
