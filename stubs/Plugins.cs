// Stand-in for the Unity plug-ins that the Builder's wrapper binds components of (TextMeshPro, Unity UI, Netcode) and
// for the plug-ins and namespaces that the project's files import but never use. Not the plug-ins' code.
namespace TMPro
{
	/// <summary>
	/// Empty here; TextMeshPro's own class draws UI text.
	/// </summary>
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

namespace IngameDebugConsole
{
}

namespace RenderHeads.Media.AVProVideo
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

namespace Varwin.Models.Data
{
}

namespace Varwin.PUN
{
}

namespace Varwin.PlatformAdapter
{
}

namespace Varwin.UI
{
}

namespace Varwin.WWW
{
}

namespace Varwin.XR
{
}
