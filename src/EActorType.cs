public enum EActorType
{
	/// <summary>
	/// Player is 0, so an unset actor type reads as Player. Unknow is -1.
	/// </summary>
	Unknow = -1,
    Player = 0    // 本体  附体的人的实体 其借用等同事务
  , Monster = 1    // 本体  怪的实体 其身上借附的等同事物
  , Pet = 2    // 精灵  没有附体行为 只是特效状态统一化了
  , Character = Player
}
