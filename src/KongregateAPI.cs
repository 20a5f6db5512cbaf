using UnityEngine;
using System;
using Boo.Lang.Runtime;
[Serializable()]
public class KongregateAPI : MonoBehaviour
{

    public KongregateAPI()
    {
    }

    public virtual void Awake()
    {
        // The typeof guard skips initialisation when the page defines no kongregateUnitySupport
        // object.
        Application.ExternalEval(RuntimeServices.op_Addition(RuntimeServices.op_Addition(("if(typeof(kongregateUnitySupport) != 'undefined'){"), " kongregateUnitySupport.initAPI('MyUnityObject', 'OnKongregateAPILoaded');"), ("};")));
    }
    public virtual void Main()
    {
    }
}
