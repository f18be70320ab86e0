/*
 * Caches SendPacket's runtime Type in a static field shared by all SendPacketWrap instances.
 */
using System;
using LuaInterface;

public partial class SendPacketWrap
{
	public SendPacketWrap()
	{
	}

	static Type classType = typeof( SendPacket );
}
