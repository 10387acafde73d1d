// Stand-in for the workspace's SWIFT mapper: node m.js mtNNN
// Looks up each <field tag="..."/> of Dev/swiftDef/mt/mtNNN.xml in Dev/swiftDef/swiftdd.xml and
// writes runtime/swift/mt/mtNNN.txt, one ":tag: name format" line a field.
var fs = require('fs');
var path = require('path');

var root = path.resolve(__dirname, '..', '..');
var mt = process.argv[2];

function attrs(tag) {
    var a = {};
    tag.replace(/(\w+)="([^"]*)"/g, function (s, k, v) { a[k] = v; });
    return a;
}
function fields(file) {
    return (fs.readFileSync(file, 'utf8').match(/<field\b[^>]*>/g) || []).map(attrs);
}

var dd = {};
fields(path.join(root, 'Dev', 'swiftDef', 'swiftdd.xml')).forEach(function (f) { dd[f.tag] = f; });
var out = [];
fields(path.join(root, 'Dev', 'swiftDef', 'mt', mt + '.xml')).forEach(function (f) {
    var d = dd[f.tag];
    if (!d) {
        console.error(mt + ': tag ' + f.tag + ' not in swiftdd.xml');
        process.exit(1);
    }
    out.push(':' + d.tag + ': ' + d.name + ' ' + d.format);
});

var target = path.join(root, 'runtime', 'swift', 'mt', mt + '.txt');
fs.mkdirSync(path.dirname(target), { recursive: true });
fs.writeFileSync(target, out.join('\n') + '\n');
console.log('wrote ' + target);
