// Stand-in for the Telerik Testing Framework: the namespaces that this project's using directives name
// and in which it calls no type. They are declared empty so that those directives compile.

namespace ArtOfTest.CommonAssemblyExplorer { }
namespace ArtOfTest.WebAii.ActiveReportsViewer.Web { }
namespace ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts { }
namespace ArtOfTest.WebAii.Controls.XamlControls.XamlAsserts { }
namespace ArtOfTest.WebAii.Controls.XamlThreedCube { }
namespace ArtOfTest.WebAii.Design.Execution { }
namespace ArtOfTest.WebAii.Design.UnitTesting { }
namespace ArtOfTest.WebAii.DragDrop { }
namespace ArtOfTest.WebAii.Drawing { }
namespace ArtOfTest.WebAii.ExtJS.Ext.Data.Stores { }
namespace ArtOfTest.WebAii.ExtJS.Ext.Form { }
namespace ArtOfTest.WebAii.ExtJS.Ext.Grid { }
namespace ArtOfTest.WebAii.ExtJS.Ext.Menu { }
namespace ArtOfTest.WebAii.ExtJS.Ext.Tree { }
namespace ArtOfTest.WebAii.ExtJS.Ext.Widgets { }
namespace ArtOfTest.WebAii.ExtJS.ExtAxis { }
namespace ArtOfTest.WebAii.Find { }
namespace ArtOfTest.WebAii.MemoryLeaks { }
namespace ArtOfTest.WebAii.ObjectModel { }
namespace ArtOfTest.WebAii.ObjectRepository { }
namespace ArtOfTest.WebAii.Popup { }
namespace ArtOfTest.WebAii.Silverlight.Telerik { }
namespace ArtOfTest.WebAii.Silverlight.UI { }
namespace ArtOfTest.WebAii.Win32.Dialogs { }
namespace ArtOfTest.WebAii.Win32.Input { }
