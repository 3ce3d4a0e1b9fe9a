namespace PDA { public enum enumFA_AssetUse {} public enum enumFA_AssetUseReturn {} }
