// What a caller does on Windows, with a StandInControl (stubs/) where `new ScrollBox()` would stand.
using System;
using obreMex;
using obreMex.Stubs;

StandInControl scrollBox = new StandInControl(typeof(ScrollBoxClass));
// Adding a handler through the event interface advises a sink on the control's __ScrollBox
// connection point. The handler's ref parameter lets it change the value the caller passed.
scrollBox.Events<__ScrollBox_Event>().ButtonClick += (ref short button) =>
{
    Console.WriteLine("ButtonClick handler received button " + button + " and sets it to 2");
    button = 2;
};
short clicked = 1;
// The control raises ButtonClick by calling it on each advised sink. clicked goes in by ref, so a
// handler's change to button can show up in the line printed after the loop.
foreach (__ScrollBox sink in scrollBox.Sinks<__ScrollBox>())
{
    sink.ButtonClick(ref clicked);
}
Console.WriteLine("ScrollBox reads back button " + clicked);

StandInControl link = new StandInControl(typeof(URLLinkClass));
link.Events<__URLLink_Event>().GoToURL += (ref string url, ref bool cancel) =>
{
    Console.WriteLine("GoToURL handler received " + url + ", Cancel = " + cancel);
    url = "http://localhost/moved";
    cancel = true;
};
string target = "http://localhost/start";
bool cancelled = false;
// The same round trip with two ref values: a handler can replace the URL and set cancel.
foreach (__URLLink sink in link.Sinks<__URLLink>())
{
    sink.GoToURL(ref target, ref cancelled);
}
Console.WriteLine("URLLink reads back " + target + ", Cancel = " + cancelled);
