using System.Collections;
using System.Linq;
using BepInEx;
using BepInEx.Logging;
using Stratum;
using Stratum.Jobs;

/// <summary>
/// This is the main entry point of your plugin.
/// Plugins should be built off <see cref="StratumPlugin"/>.
/// </summary>
public sealed class Plugin : StratumPlugin
{
    public Plugin() : base()
    {
    }

    public override void OnSetup(IStageContext<Empty> ctx)
    {
        // Setup only queues one bundled YAML asset from the resources directory for the named
        // loader; nothing else is registered.
        new AssetPipeline<Empty>(Directories.Resources)
            .AddAsset("dll.potatoes.ptnhbgml", "tnhbgmlsosigvls", "MaxPayne3Goons.yaml")
            .Build()
            .Invoke(ctx.Stage, Logger);
    }

    public override IEnumerator OnRuntime(IStageContext<IEnumerator> ctx)
    {
        // Runtime has nothing to do, so this yields an already-finished enumerator instead of
        // null, letting the runtime stage complete immediately.
        return Enumerable.Empty<object>().GetEnumerator();
    }
}
