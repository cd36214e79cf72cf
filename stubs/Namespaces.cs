// Stand-in for the runtime library (no registry serves it): namespaces that src/ imports and
// whose types no file of this program uses.
namespace GeneXus.Data.ADO { }
namespace GeneXus.Db { }
namespace GeneXus.Db.Upd { }
namespace GeneXus.Controls { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Http.GXNet { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Messages { }
namespace GeneXus.Metadata { }
namespace GeneXus.P2P { }
namespace GeneXus.Procedure { }
namespace GeneXus.Reorg { }
namespace GeneXus.Search { }
namespace GeneXus.Web.Security { }
