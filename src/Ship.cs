using System;
using System.Collections.Generic;
namespace Game {
	/// <summary>
	/// A ship of the fleet or of another faction. Orders are [system, entity, tile x, tile z,
	/// action]; an active ship works through them in turn, carrying one tile in its hold.
	/// </summary>
	class Ship {
		public string name;
		public byte faction, species, engineColour;
		public int cosmosX, cosmosZ, systemX, systemZ, bodyX, bodyZ;
		public List<int[]> orders = new List<int[]>();
		public int orderIndex, transientIndex;
		public byte currentAction;
		public System currentSystem;
		public Entity currentEntity;
		public bool warnings, active;
		public byte cargo;

		public Ship ( string name, byte faction, byte species, byte engineColour, int cosmosX, int cosmosZ, int systemX, int systemZ, int bodyX, int bodyZ, bool active ) {
			this.name = name;
			this.faction = faction;
			this.species = species;
			this.engineColour = engineColour;
			this.cosmosX = cosmosX;
			this.cosmosZ = cosmosZ;
			this.systemX = systemX;
			this.systemZ = systemZ;
			this.bodyX = bodyX;
			this.bodyZ = bodyZ;
			this.active = active;
		}

		public bool HasOrders () {
			return orders.Count > 0;
		}

		/// <summary>
		/// One step toward the current order: one hop to its system, then up to 10 system units
		/// toward its entity. At the entity the order's action is carried out and the next order
		/// follows.
		/// </summary>
		public void Process () {
			if ( !active || !HasOrders() ) {
				return;
			}
			if ( orderIndex >= orders.Count ) {
				orderIndex = 0;
			}
			int[] order = orders[orderIndex];
			System system = GameState.systems[order[0]];
			if ( cosmosX != system.x || cosmosZ != system.z ) {
				cosmosX = system.x;
				cosmosZ = system.z;
				currentAction = (byte) ShipAction.COSMOS;
				currentSystem = null;
				currentEntity = null;
				return;
			}
			currentSystem = system;
			Entity entity = system.entities[order[1]];
			if ( entity != null && ( systemX != entity.x || systemZ != entity.z ) ) {
				systemX += Math.Clamp( entity.x - systemX, -10, 10 );
				systemZ += Math.Clamp( entity.z - systemZ, -10, 10 );
				currentAction = (byte) ShipAction.SYSTEM;
				currentEntity = null;
				return;
			}
			if ( entity != null ) {
				currentAction = (byte) ShipAction.ENTITY;
				currentEntity = entity;
				switch ( order[4] ) {
					case 1:
						Load( entity, order[2], order[3] );
						break;
					case 2:
						Unload( entity, order[2], order[3] );
						break;
					case 3:
						cargo = 0;
						break;
					case (int) ShipOrderAction.EXCHANGE:
						if ( cargo == 0 ) {
							Load( entity, order[2], order[3] );
						} else {
							Unload( entity, order[2], order[3] );
						}
						break;
				}
			}
			orderIndex = ( orderIndex + 1 ) % orders.Count;
		}

		private void Load ( Entity entity, int x, int z ) {
			byte tile = entity.GetGroundRaw( x, z );
			if ( cargo == 0 && tile != entity.GetClearTile() ) {
				cargo = tile;
				entity.SetGroundRaw( x, z, entity.GetClearTile() );
			}
		}

		private void Unload ( Entity entity, int x, int z ) {
			if ( cargo != 0 ) {
				entity.SetGroundRaw( x, z, cargo );
				cargo = 0;
			}
		}
	}
}
