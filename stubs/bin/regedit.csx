// Imports a .reg file into Mono's registry for the regedit stand-in: [HKEY_...\key] lines, then "name"="text" or "name"=dword:hex values (@ names the default value).
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;
string key = null;
foreach (string line in File.ReadAllLines(Args[0]))
{
	Match m = Regex.Match(line.Trim(), @"^\[(.+)\]$|^(?:@|""((?:[^""\\]|\\.)*)"")=(?:dword:([0-9a-fA-F]{1,8})|""((?:[^""\\]|\\.)*)"")$");
	if (m.Groups[1].Success) key = m.Groups[1].Value;
	else if (m.Success && key != null) Registry.SetValue(key, Regex.Unescape(m.Groups[2].Value), m.Groups[3].Success ? (object)(int)Convert.ToUInt32(m.Groups[3].Value, 16) : Regex.Unescape(m.Groups[4].Value));
}
