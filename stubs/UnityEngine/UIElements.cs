// A stand-in for the Unity engine: only the members that the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace UnityEngine.UIElements
{
    public enum PropagationPhase
    {
        None,
        AtTarget,
        BubbleUp
    }

    public delegate void EventCallback<in TEventType>(TEventType evt);

    public abstract class EventBase
    {
        public PropagationPhase propagationPhase { get; set; }
    }

    public class ClickEvent : EventBase
    {
    }

    public class VisualElement
    {
        public string name;
        public bool visible = true;
        internal readonly List<VisualElement> children = new List<VisualElement>();
        private readonly List<Action<EventBase>> callbacks = new List<Action<EventBase>>();

        /// <summary>This element or the first descendant of that name, depth first; null where there is none.</summary>
        public VisualElement Q(string name)
        {
            if (this.name == name)
                return this;
            foreach (VisualElement child in children)
            {
                VisualElement found = child.Q(name);
                if (found != null)
                    return found;
            }
            return null;
        }

        public void RegisterCallback<TEventType>(EventCallback<TEventType> callback) where TEventType : EventBase =>
            callbacks.Add(evt => { if (evt is TEventType typed) callback(typed); });

        /// <summary>Sends the event to this element, whose callbacks get it in the AtTarget phase.</summary>
        public void SendEvent(EventBase evt)
        {
            evt.propagationPhase = PropagationPhase.AtTarget;
            foreach (Action<EventBase> callback in callbacks.ToArray())
                callback(evt);
        }
    }

    public class Button : VisualElement
    {
    }

    /// <summary>A UXML view; each element keeps its name, and a Button element becomes a Button.</summary>
    public class VisualTreeAsset
    {
        public string uxml;

        public VisualElement CloneTree() => Build(XElement.Parse(uxml));

        private static VisualElement Build(XElement element)
        {
            VisualElement visualElement = element.Name.LocalName == "Button" ? new Button() : new VisualElement();
            visualElement.name = (string)element.Attribute("name");
            foreach (XElement child in element.Elements())
                visualElement.children.Add(Build(child));
            return visualElement;
        }
    }

    public class UIDocument : MonoBehaviour
    {
        public VisualTreeAsset visualTreeAsset;
        private VisualElement root;

        public VisualElement rootVisualElement => root ??= visualTreeAsset.CloneTree();
    }
}
