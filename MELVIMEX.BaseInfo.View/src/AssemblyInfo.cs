using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// 有关程序集的一般信息由以下
// 控制。更改这些特性值可修改
// 与程序集关联的信息。

[assembly: AssemblyTitle("MELVIMEX.BaseInfo.View")] 
[assembly: AssemblyDescription("")] 
[assembly: AssemblyConfiguration("")] 
[assembly: AssemblyCompany("xxx")] 
[assembly: AssemblyProduct("MELVIMEX.BaseInfo.View")]
[assembly: AssemblyCopyright("Copyright © admin 2010")] 
[assembly: AssemblyTrademark("")] 

[assembly: ComVisible(false)]

[assembly: AssemblyVersion("3.0.1.0")]
