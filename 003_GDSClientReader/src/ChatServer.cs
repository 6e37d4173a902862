/*
 * Holds the channel range and the address and port of one chat server, all set once in the
 * constructor.
 */
using NetworkData;
using UnityEngine;

public class ChatServer
{
	public int firstChannel;
	public int lastChannel;
	public string serverIP;
	public int serverPort;
	public ChatServer(int first, int last, string ip, int port)
	{
		firstChannel = first;
		lastChannel = last;
		serverIP = ip;
		serverPort = port;
	}
}
