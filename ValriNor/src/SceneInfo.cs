/// <summary>
/// What buildScene hands on to collectRenderSettings and createScenePlugins: the host's world with
/// its rooms and objects, and the sequence data the renderer reads.
/// </summary>
internal unsafe struct SceneInfo
{
	public world_struct* world;
	public lmiobjtyp** rooms;
	public lmiobjtyp** objects;
	public MySequenceData* sequenceData;
}
