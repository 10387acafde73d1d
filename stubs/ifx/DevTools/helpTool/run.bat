#!/usr/bin/env node
// Stand-in for the workspace's help builder: run.bat <Help.xls> <help.js>
// Reads the first sheet (column A key, column B text) and writes "var help = {...};".
var fs = require('fs');
var path = require('path');
var XLSX = require('xlsx');

var book = XLSX.readFile(process.argv[2]);
var rows = XLSX.utils.sheet_to_json(book.Sheets[book.SheetNames[0]], { header: 1 });
var help = {};
rows.forEach(function (row) {
    if (row[0] != null)
        help[row[0]] = row[1];
});

var target = process.argv[3];
fs.mkdirSync(path.dirname(target), { recursive: true });
fs.writeFileSync(target, 'var help = ' + JSON.stringify(help, null, 2) + ';\n');
console.log('wrote ' + target + ' (' + Object.keys(help).length + ' keys)');
