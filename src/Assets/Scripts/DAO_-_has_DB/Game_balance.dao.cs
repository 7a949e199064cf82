namespace DAO {
	
	
	
	
}
