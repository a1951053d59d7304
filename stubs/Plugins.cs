// Stand-in for the Unity plug-ins that the Builder's wrapper binds components of (TextMeshPro, Unity UI, Netcode) and
// for the plug-ins and namespaces that the project's files import but never use. Not the plug-ins' code.
namespace TMPro
{
	public class TextMeshProUGUI : UnityEngine.MonoBehaviour
	{
	}
}

namespace UnityEngine.UI
{
	public class CanvasScaler : MonoBehaviour
	{
	}

	public class GraphicRaycaster : MonoBehaviour
	{
	}

	public class Image : MonoBehaviour
	{
	}
}

namespace Unity.Netcode
{
	public class NetworkObject : UnityEngine.MonoBehaviour
	{
	}
}

namespace DefaultNamespace
{
}

namespace IngameDebugConsole
{
}

namespace RenderHeads.Media.AVProVideo
{
}

namespace SharedSources.SharedLibs.CustomArraySerializer
{
}

namespace VarwinCore.Logging
{
}

namespace Varwin.Core.Cache
{
}

namespace Varwin.Core.Logic
{
}

namespace Varwin.Core.ObjectManager
{
}

namespace Varwin.Data.ServerData
{
}

namespace Varwin.Editor
{
}

namespace Varwin.Errors
{
}

namespace Varwin.Logic
{
}

namespace Varwin.ML.Predictor
{
}

namespace Varwin.ML.Processors
{
}

namespace Varwin.Models.BlocklyLogger
{
}

namespace Varwin.Models.Data
{
	public class WrapperModelSettings
	{
	}
}

namespace Varwin.Models.Data.Blocks.MathBlocks
{
}

namespace Varwin.PUBLIC
{
	public class Object
	{
	}

	public class Group
	{
	}
}

namespace Varwin.PUN
{
}

namespace Varwin.Platform
{
}

namespace Varwin.PlatformAdapter
{
}

namespace Varwin.PublicBehaviours
{
}

namespace Varwin.PublicExtensions
{
}

namespace Varwin.PublicScripts.DataTypes
{
}

namespace Varwin.PublicTypes
{
}

namespace Varwin.ThirdParty
{
}

namespace Varwin.Types
{
	public class Timer
	{
	}
}

namespace Varwin.Types.EduBot.ManBodyEditorUtilities
{
}

namespace Varwin.UI
{
}

namespace Varwin.WWW
{
}

namespace Varwin.WorkWithPhysX
{
}

namespace Varwin.XR
{
}
