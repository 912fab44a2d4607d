using System;
using System.Diagnostics;
using System.Reflection;
namespace RalnoDor {
public class MyCom {
object sender=null;
public MyCom(object sender){
this.sender=sender;
}
public String DoSomething(String parameter){
this.ExecuteNotes();
// Logging runs before the upper-casing, so a null parameter throws only afterwards.
return parameter.ToUpper();
}
private void ExecuteNotes(){
if(sender.GetType().IsClass ){
Developer aDeveloper;
// Matches only a sender whose direct base type is Form; a class deriving from a Form subclass
// falls through and writes nothing.
switch(sender.GetType().BaseType.ToString()){
case "System.Windows.Forms.Form":
aDeveloper=(Developer)Attribute.GetCustomAttribute(sender.GetType(),typeof(Developer));
// A form without the Developer attribute has no one to name, so it writes nothing.
if(aDeveloper!=null)
EventLog.WriteEntry(sender.GetType().AssemblyQualifiedName,"Fehler sind aufgetreten:"+aDeveloper.Entwickler+" "+aDeveloper.Abteilung+" "+aDeveloper.Email);
break;
}
}
}
}
}
