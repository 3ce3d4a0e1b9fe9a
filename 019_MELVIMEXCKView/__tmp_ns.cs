namespace MELVIMEX.BaseInfo.View.CopyDialog { class TmpNs {} }
namespace MELVIMEX.BaseInfo.View.View { class TmpNs {} }
