/*
 * Exposes a build-target setter alongside a write-only delegate property that has the same
 * list-to-bool signature.
 */
namespace BaseMVC.Interface
{
    using System;
    using System.Collections.Generic;

    public interface IBaseBuild
    {
        bool SetBuildTargets(List<string> _buildTargets);
        Func<List<string>, bool> SetBuildTargetsFunc { set; }
    }
}
