// Namespaces the views import (InputView, MainView, DialView) that hold nothing they use.
namespace Ixdenex.app.Configuration.LocalConfig { }
namespace Ixdenex.app.Model.Data { }
namespace Ixdenex.app.EventInterface { }
namespace Ixdenex.app.Other.Command { }
namespace Ixdenex.app.DataSet { }
namespace Ixdenex.bas.Configuration.LocalConfig { }
namespace Ixdenex.bas.Configuration.DevConfig { }
namespace Ixdenex.bas.Configuration.UnitInfo { }
namespace Ixdenex.bas.Controler.Data { }
namespace Ixdenex.bas.Log { }
namespace Ixdenex.bas.Constants { }
namespace Ixdenex.bas.Dev { }
namespace Ixdenex.bas.Helper { }
namespace Ixdenex.bas.Services { }
namespace Ixdenex.bas.CallMessage { }
namespace Ixdenex.bas.Middle.NetMessage.Registration { }
namespace Ixdenex.bas.Middle.NetMessage.SoundRecord { }
