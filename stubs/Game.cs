// Stand-in for the game, BepInEx and Stratum: the host's start, then the types the plugin uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BepInEx.Logging;
using Stratum;

var plugin = new Plugin();
plugin.OnSetup(new Stage<Empty> { [("dll.potatoes.ptnhbgml", "tnhbgmlsosigvls")] = file => { Console.Write(File.ReadAllText(file.FullName)); return default; } });
if (!plugin.OnRuntime(new Stage<IEnumerator>()).MoveNext()) Console.WriteLine("done");

namespace BepInEx.Logging { public class ManualLogSource { } }
namespace Stratum
{
    public struct Empty { }
    public interface IStageContext<T> { Stage<T> Stage { get; } }
    public class Stage<T> : Dictionary<(string, string), Func<FileSystemInfo, T>>, IStageContext<T> { Stage<T> IStageContext<T>.Stage => this; }
    public static class Directories { public static DirectoryInfo Resources = new("resources"); }
    public abstract class StratumPlugin
    {
        /// <summary>
        /// In this stub the log source is an empty class that records nothing, unlike BepInEx's
        /// ManualLogSource, which passes each message to its listeners.
        /// </summary>
        public ManualLogSource Logger = new();
        public abstract void OnSetup(IStageContext<Empty> ctx);
        public abstract IEnumerator OnRuntime(IStageContext<IEnumerator> ctx);
    }
}
namespace Stratum.Jobs
{
    public class AssetPipeline<T>(DirectoryInfo root)
    {
        Action<Stage<T>, ManualLogSource> jobs;
        public AssetPipeline<T> AddAsset(string plugin, string name, string path) { jobs += (stage, logger) => stage[(plugin, name)](new FileInfo(Path.Combine(root.FullName, path))); return this; }
        public Action<Stage<T>, ManualLogSource> Build() => jobs;
    }
}
