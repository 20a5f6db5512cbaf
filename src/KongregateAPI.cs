/*
 * On wake, asks the hosting web page to start its Kongregate support script, if the page has one.
 */
using UnityEngine;
using System;
[Serializable()]
public class KongregateAPI : MonoBehaviour
{

    public KongregateAPI()
    {
    }

    public virtual void Awake()
    {
        // The typeof guard stops pages without that script from throwing.
        Application.ExternalEval("if(typeof(kongregateUnitySupport) != 'undefined'){" + " kongregateUnitySupport.initAPI('MyUnityObject', 'OnKongregateAPILoaded');" + "};");
    }
    public virtual void Main()
    {
    }
}
