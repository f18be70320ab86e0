/// <summary>
/// Lobby layer order values, all negative and ascending, with Normal at zero.
/// </summary>
public enum OrderLayer
{
	LobbySeaBack = -300,
	LobbyAirSheep = -299,
	LobbyBackground = -200,
	LobbyBuilding = -150,
	LobbyEffect = -100,
	LobbySpineModel = -99,
	Normal = 0,
}
