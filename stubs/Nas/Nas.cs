// Stand-in for the NAS offerwall plugin: open shows nothing; getUserPoint reports 0 points to the registered
// handler through OnUserPointSuccess. A test may set Points to report more.
using UnityEngine;

namespace Nas
{
    public class EventHandler : MonoBehaviour
    {
        public virtual void OnUserPointSuccess(int point, string unit) { }
    }

    public class Plugin
    {
        public static Plugin Instance { get; } = new Plugin();
        string handlerName;
        public int Points;

        public void init(bool debugMode, string userId, string gameObjectName) { handlerName = gameObjectName; }
        public void open(string userId) { Engine.Log("[offerwall] open"); }
        public void purchaseItem(string itemId, int point) { Points -= point; }
        public void getUserPoint()
        {
            var handler = GameObject.Find(handlerName).GetComponent<EventHandler>();
            if (handler != null) handler.OnUserPointSuccess(Points, "point");
        }
    }
}
