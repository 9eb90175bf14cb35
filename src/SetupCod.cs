/*
 * Provides this game's Setup settings: fixed feature flags, lobby addresses read from The.config
 * with a built-in fallback, and save and level loading through Progress and LevelConfig. Level
 * loading adds a LevelConfig component to the given GameObject, then fills it through the second
 * overload.
 */
using UnityEngine;

public class SetupCod: Setup
{
    public override bool mergeSaveFormats => false;

    /// <summary>
    /// True only when the skin is exactly "ClashOfDiamonds", matched case-sensitively.
    /// </summary>
    public override bool LegacyDeviceUniqueIdentifier => The.config.skin == "ClashOfDiamonds";

    public override bool editorEnabled => true;

    public override bool levelUpdatesEnabled => true;

    public override string LobbyServerAddress
    {
        get
        {
            // A configured address wins, and a null or empty one falls back to the fixed URL.
            if(!string.IsNullOrEmpty(The.config.lobbyServerAddress))
            {
                return The.config.lobbyServerAddress;
            }

            return "http://lobby.example:8080/cop/rest/";
        }
    }

    public override string LobbyServersUrl => The.config.loadBalancerUrl;

    public override ProgressAbstract CreateDefaultSave()
    {
        return Progress.CreateDefaultSave();
    }

    public override ProgressAbstract DeserializeProgress(string json)
    {
        return Progress.Deserialize(json);
    }

    public override LevelConfigAbstract DeserializeLevelConfig(string json, GameObject go)
    {
        LevelConfig result = go.AddComponent<LevelConfig>();
        DeserializeLevelConfig(json, result);

        return result;
    }

    public override void DeserializeLevelConfig(string json, LevelConfigAbstract result)
    {
        // The as cast gives null when result is some other LevelConfigAbstract type.
        LevelConfig.Deserialize(json, result as LevelConfig);
    }
}
